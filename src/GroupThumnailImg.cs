/*
 * Dresses a group thumbnail for one member by reading that member's saved looks from PlayerPrefs
 * and loading matching sprites or animator controllers from Resources. Hair and clothes come from
 * the basic train set when the saved id equals the member's basic id from MainPlayerprefs, and
 * from the idol set otherwise. Special hair and clothes overlays are each shown as animated,
 * static or transparent.
 */
using UnityEngine;

public partial class GroupThumnailImg : MonoBehaviour 
{
	public void SetCharacterImages()
	{
		setImg ();
	}

	public void setImg()
	{
		string savedHair;
		string savedClo;

		savedHair = PlayerPrefs.GetString("IdolHair"+Member_Numbers);
		savedClo = PlayerPrefs.GetString("IdolClo"+Member_Numbers);

		// Member_Numbers is a string key suffix that must also parse as an integer index into the
		// basic-id arrays; int.Parse throws on non-numeric text.
		BasicHairID = MainPlayerprefs.BCD_Basic_Hair [int.Parse (Member_Numbers)];
		BasicCloID = MainPlayerprefs.BCD_Basic_Clo [int.Parse (Member_Numbers)];
		NewHairID = PlayerPrefs.GetString ("NewHair" + Member_Numbers);
		NewCloID = PlayerPrefs.GetString ("NewClo" + Member_Numbers);

		string spHair = PlayerPrefs.GetString ("IdolSpHair" + Member_Numbers, null);

		string spClo = PlayerPrefs.GetString ("IdolSpClo" + Member_Numbers, null);


		// Suffixes pick sprite parts: _b is the head, _a the body, and _d is used for both legs.
		if (BasicHairID == savedHair)
		{
			head.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
		}
		else
		{
			head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/"+NewHairID+"_b");
		}
		if (BasicCloID == savedClo) 
		{
			Clo.sprite = Resources.Load<Sprite> ("Character/Trains/Train_clo/"+BasicCloID+"_a");
			Leg_1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/"+BasicCloID+"_d");
			Leg_2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/"+BasicCloID+"_d");
		}
		else 
		{
			Clo.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+NewCloID+"_a");
			Leg_1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/"+NewCloID+"_d");
			Leg_2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/"+NewCloID+"_d");
		}

		if (spHair.Length > 0)
		{
			// These two ids have animator controllers instead of a static sprite; the animator is
			// turned off for the other ids so it does not override the assigned sprite.
			if(spHair == "Sh_co_3" || spHair == "Sh_p_3")
			{
				SpHair.GetComponent<Animator> ().enabled = true;
				SpHair.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/"+spHair);
			}
			if(spHair != "Sh_co_3" && spHair != "Sh_p_3")
			{
				SpHair.GetComponent<Animator> ().enabled = false;
				SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/"+spHair+"_b");
			}
		}
		else 
		{
			// With no special hair, a transparent sprite hides the overlay slot.
			SpHair.GetComponent<Animator> ().enabled = false;
			SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
		}
		if (spClo.Length > 0)
		{
			// Sc_co_0 is the only special clothing id that is animated.
			if(spClo == "Sc_co_0") 
			{
				SpClo.GetComponent<Animator>().enabled = true;
				SpClo.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/"+spClo);
			}
			else
			{
				SpClo.GetComponent<Animator>().enabled = false;
				SpClo.sprite = Resources.Load <Sprite>("Character/Idols/Sp_Clo/"+spClo+"_a");
			}

		}
		else
		{
			SpClo.GetComponent<Animator>().enabled = false;
			SpClo.sprite = Resources.Load <Sprite>("Character/Transperant");
		}
	}
}
