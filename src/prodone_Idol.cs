/*
 * Dresses an idol figure from saved appearance data. SetImage reads the idol's number from the
 * third sp-separated part of the object's name and looks up its basic and new hair and clothing
 * IDs, then SetIdolImg chooses the sprites. A stored choice equal to the basic ID uses the trainee
 * art and anything else uses the idol art, while special hair and clothing layers either animate,
 * show a static sprite or fall back to a transparent image.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class prodone_Idol : MonoBehaviour
{
	private void Start()
	{
		this.SetImage();
	}

	public void SetImage()
	{
		this.name_N = base.gameObject.name.Split(new char[]
		{
			this.sp
		});
		// int.Parse throws if that name part is not a number, and the parsed value also indexes
		// both basic arrays.
		this.BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(this.name_N[2])];
		this.BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(this.name_N[2])];
		this.NewHairID = PlayerPrefs.GetString("NewHair" + this.name_N[2]);
		this.NewCloID = PlayerPrefs.GetString("NewClo" + this.name_N[2]);
		this.SetIdolImg();
	}

	/// <summary>
	/// Depends on SetImage having filled name_N and the four IDs.
	/// </summary>
	public void SetIdolImg()
	{
		string @string = PlayerPrefs.GetString("IdolHair" + this.name_N[2]);
		string string2 = PlayerPrefs.GetString("IdolClo" + this.name_N[2]);
		string string3 = PlayerPrefs.GetString("IdolSpHair" + this.name_N[2], string.Empty);
		string string4 = PlayerPrefs.GetString("IdolSpClo" + this.name_N[2], string.Empty);
		// Matching the basic ID loads the trainee hair; any other stored value loads the new-hair
		// sprite.
		bool flag = this.BasicHairID == @string;
		if (flag)
		{
			this.Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + this.BasicHairID + "_b");
		}
		else
		{
			this.Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + this.NewHairID + "_b");
		}
		bool flag2 = this.BasicCloID == string2;
		if (flag2)
		{
			// The body uses the _a sprite and both legs share the same _d sprite.
			this.Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + this.BasicCloID + "_a");
			this.Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + this.BasicCloID + "_d");
			this.Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + this.BasicCloID + "_d");
		}
		else
		{
			this.Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.NewCloID + "_a");
			this.Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.NewCloID + "_d");
			this.Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.NewCloID + "_d");
		}
		// An empty special-hair key disables the animator and shows the transparent sprite; two
		// listed keys get an animator controller instead of a static sprite.
		bool flag3 = string3.Length > 0;
		if (flag3)
		{
			bool flag4 = string3 == "Sh_co_3" || string3 == "Sh_p_3";
			if (flag4)
			{
				this.SpHair.GetComponent<Animator>().enabled = true;
				this.SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + string3);
			}
			bool flag5 = string3 != "Sh_co_3" && string3 != "Sh_p_3";
			if (flag5)
			{
				this.SpHair.GetComponent<Animator>().enabled = false;
				this.SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + string3 + "_b");
			}
		}
		else
		{
			this.SpHair.GetComponent<Animator>().enabled = false;
			this.SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
		}
		bool flag6 = string4.Length > 0;
		if (flag6)
		{
			// Only this clothing key is animated; other non-empty keys load a static _a sprite.
			bool flag7 = string4 == "Sc_co_0";
			if (flag7)
			{
				this.SpClo.GetComponent<Animator>().enabled = true;
				this.SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + string4);
			}
			else
			{
				this.SpClo.GetComponent<Animator>().enabled = false;
				this.SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + string4 + "_a");
			}
		}
		else
		{
			this.SpClo.GetComponent<Animator>().enabled = false;
			this.SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
		}
	}
}
