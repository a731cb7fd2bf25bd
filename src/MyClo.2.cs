/*
 * Drives one clothing entry in an inventory list. On Start it takes the third segment of its
 * object name as the clothing number and reads the four stats and the clothing ID from PlayerPrefs
 * keys "Clo_N_{number}_...". It shows the stats, starts a four-frame looping preview, and marks
 * the entry when a member of the current group wears it. The statics Clo_Numbers and Clo_cool
 * through Clo_sexy are shared by every instance and overwritten by each Start, so RealSelectClo
 * sets them again for the selected item. It then opens the Inventory's idol-selection panel and
 * flags the idols already wearing this clothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.Video;

public partial class MyClo : MonoBehaviour
{
	private void Start()
	{
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		// For example, with sp '_' a name "A_B_7" gives Clo_Numbers "7". A name with fewer than
		// three segments throws IndexOutOfRangeException here.
		this.Clo_NameSp = base.gameObject.name.Split(new char[]
		{
			this.sp
		});
		MyClo.Clo_Numbers = this.Clo_NameSp[2];
		this.FindImg();
	}

	public void FindImg()
	{
		this.cool = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_cool");
		this.cute = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_cute");
		this.pretty = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_pretty");
		this.sexy = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_sexy");
		this.clo_ID = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_CloID");
		this.SetData();
		this.SetCheck();
	}

	/// <summary>
	/// The check mark starts hidden and is shown at the first group member whose stored IdolClo
	/// value equals clo_ID. A group with zero idols leaves it hidden.
	/// </summary>
	public void SetCheck()
	{
		this.Check.SetActive(false);
		int num = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
		for (int i = 0; i < num; i++)
		{
			string text = PlayerPrefs.GetString(string.Concat(new object[]
			{
				"Idol_Member_Numbers_",
				IdolGroup.NowGroup_N,
				"_",
				i
			}));
			if (PlayerPrefs.GetString("IdolClo" + text) == this.clo_ID)
			{
				this.Check.SetActive(true);
				break;
			}
		}
	}

	public void SetData()
	{
		// The preview loop is started before the stats are shown.
		this.MakeAnim_0();
		MyClo.Clo_cool = this.cool;
		MyClo.Clo_cute = this.cute;
		MyClo.Clo_pretty = this.pretty;
		MyClo.Clo_sexy = this.sexy;
		this.Leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_d");
		this.Leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_d");
		// FirstType selects the main stat: "co" is Cool, "ct" Cute, "p" Pretty and "s" Sexy. For
		// the second stat, later checks overwrite earlier ones, so the last non-"0" stat in the
		// written order wins. For example, with "co", cute "120" and sexy "40", the result is Sexy
		// 40. If all three are "0", Type_2 shows the previous static SecondType and Type_2_t keeps
		// its old text.
		if (Inventory.FirstType == "co")
		{
			this.Type_1.text = "Cool";
			// The n0 format adds group separators for the current culture, for example 12345
			// becomes "12,345" under en-US. A missing key reads as an empty string, which
			// int.Parse rejects with a FormatException.
			this.Type_1_t.text = string.Format("{0:n0}", int.Parse(this.cool));
			if (this.cute != "0")
			{
				Inventory.SecondType = "Cute";
				this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.cute));
			}
			if (this.pretty != "0")
			{
				Inventory.SecondType = "Pretty";
				this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.pretty));
			}
			if (this.sexy != "0")
			{
				Inventory.SecondType = "Sexy";
				this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.sexy));
			}
			this.Type_2.text = Inventory.SecondType;
		}
		if (Inventory.FirstType == "ct")
		{
			this.Type_1.text = "Cute";
			this.Type_1_t.text = string.Format("{0:n0}", int.Parse(this.cute));
			if (this.cool != "0")
			{
				Inventory.SecondType = "Cool";
				this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.cool));
			}
			if (this.pretty != "0")
			{
				Inventory.SecondType = "Pretty";
				this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.pretty));
			}
			if (this.sexy != "0")
			{
				Inventory.SecondType = "Sexy";
				this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.sexy));
			}
			this.Type_2.text = Inventory.SecondType;
		}
		if (Inventory.FirstType == "p")
		{
			this.Type_1.text = "Pretty";
			this.Type_1_t.text = string.Format("{0:n0}", int.Parse(this.pretty));
			if (this.cute != "0")
			{
				Inventory.SecondType = "Cute";
				this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.cute));
			}
			if (this.cool != "0")
			{
				Inventory.SecondType = "Cool";
				this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.cool));
			}
			if (this.sexy != "0")
			{
				Inventory.SecondType = "Sexy";
				this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.sexy));
			}
			this.Type_2.text = Inventory.SecondType;
		}
		if (Inventory.FirstType == "s")
		{
			this.Type_1.text = "Sexy";
			this.Type_1_t.text = string.Format("{0:n0}", int.Parse(this.sexy));
			if (this.cute != "0")
			{
				Inventory.SecondType = "Cute";
				this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.cute));
			}
			if (this.pretty != "0")
			{
				Inventory.SecondType = "Pretty";
				this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.pretty));
			}
			if (this.cool != "0")
			{
				Inventory.SecondType = "Cool";
				this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.cool));
			}
			this.Type_2.text = Inventory.SecondType;
		}
	}

	/// <summary>
	/// Frames 0 to 3 call each other every 0.5 s through Invoke, showing sprites _a, _b, _c and _b
	/// with the Front, Right, Front and Left animator states. The chain runs until it is cancelled
	/// or the object is destroyed.
	/// </summary>
	public void MakeAnim_0()
	{
		this.CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_a");
		base.GetComponent<Animator>().Play("Front");
		base.Invoke("MakeAnim_1", 0.5f);
	}

	public void MakeAnim_1()
	{
		this.CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_b");
		base.GetComponent<Animator>().Play("Right");
		base.Invoke("MakeAnim_2", 0.5f);
	}

	public void MakeAnim_2()
	{
		this.CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_c");
		base.GetComponent<Animator>().Play("Front");
		base.Invoke("MakeAnim_3", 0.5f);
	}

	public void MakeAnim_3()
	{
		this.CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_b");
		base.GetComponent<Animator>().Play("Left");
		base.Invoke("MakeAnim_0", 0.5f);
	}

	public void SelectClo()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		// While Tutorial_N is 0, selection is allowed only at step 56 with TutorialClo false, and
		// the arrow is moved first. Any nonzero Tutorial_N allows it always.
		if (Tutorial_controll.Tutorial_N == 0 && !Inventory.TutorialClo && TUTORIAL.Tuto_Step_N == 56)
		{
			TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-603f, 166f, 0f);
			this.RealSelectClo();
		}
		if (Tutorial_controll.Tutorial_N != 0)
		{
			this.RealSelectClo();
		}
	}

	public void RealSelectClo()
	{
		Main_controll.GameOBJ_name = "Inven_SelectIdol_panel";
		// Stats are re-read so the shared statics describe this item and not the last entry that
		// ran Start.
		MyClo.Clo_Numbers = this.Clo_NameSp[2];
		this.cool = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_cool");
		this.cute = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_cute");
		this.pretty = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_pretty");
		this.sexy = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_sexy");
		this.clo_ID = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_CloID");
		MyClo.Clo_cool = this.cool;
		MyClo.Clo_cute = this.cute;
		MyClo.Clo_pretty = this.pretty;
		MyClo.Clo_sexy = this.sexy;
		Inventory_member.AlreadyWearClo = false;
		int num = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
		// The parent's name chooses the context. "Parent" uses INVENTORY(Clone) and the current
		// group's idol count. "proParent" uses proINVENTORY, the producing panel name and
		// NumofProduce.
		if (base.gameObject.transform.parent.name == "Parent")
		{
			this._Inventory = GameObject.Find("INVENTORY(Clone)").GetComponent<Inventory>();
			Main_controll.GameOBJ_name = "Inven_SelectIdol_panel";
			this.NumofNowIdol = num;
		}
		if (base.gameObject.transform.parent.name == "proParent")
		{
			this._Inventory = GameObject.Find("proINVENTORY").GetComponent<Inventory>();
			Main_controll.GameOBJ_name = "pro_Inven_SelectIdol_panel";
			this._ProducingIdol_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<ProducingIdol_controll>();
			this.NumofNowIdol = ProducingIdol_controll.NumofProduce;
		}
		this._Inventory.Inven_SelectIdol_Panel.SetActive(true);
		this._Inventory.SetResetBtnText();
		Inventory.SelectedClo_ID = this.clo_ID;
		for (int i = 0; i < this.NumofNowIdol; i++)
		{
			if (base.gameObject.transform.parent.name == "Parent")
			{
				this.MemberCloNum = PlayerPrefs.GetString("IdolClo" + setIdolsinOffice.Idol_Numbers[i]);
			}
			if (base.gameObject.transform.parent.name == "proParent")
			{
				this.MemberCloNum = PlayerPrefs.GetString("IdolClo" + this._ProducingIdol_controll.ProduceIdolNumbers[i]);
			}
			// Each idol wearing this clothing gets check sprite 1 and the red line, and
			// AlreadyWearClo becomes true. Several idols can match. Every other idol gets the
			// basic check box.
			if (this.clo_ID == this.MemberCloNum)
			{
				this._Inventory.InvenIdols[i].GetComponent<Inventory_member>().Check.sprite = this._Inventory.InvenIdols[i].GetComponent<Inventory_member>().Check_sp[1];
				this._Inventory.InvenIdols[i].GetComponent<Inventory_member>().RedLine.SetActive(true);
				Inventory_member.AlreadyWearClo = true;
				Debug.Log("WearingCloIdolN" + i);
				// This method only appends indices to WearingCloIdolN.
				Inventory.WearingCloIdolN.Add(i.ToString());
			}
			else
			{
				this._Inventory.InvenIdols[i].GetComponent<Inventory_member>().BasicCheckBox();
			}
		}
	}
}
