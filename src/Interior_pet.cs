/*
 * Drives a pet selection panel of eleven pets, where each pet unlocks once a stored progress
 * counter reaches its target and at most one pet is active at a time. Start loads the active flag
 * and index. SetText then fills localized labels and progress bars and sets the unlock flags,
 * GetHavePet greys out locked pets, and SetCheckImg marks the active one. Each btn_pet_ handler
 * writes the new choice to PlayerPrefs only; SetCheckImg then reloads the fields from there and
 * SetPet asks the visible room to rebuild, so that call order matters.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Interior_pet : MonoBehaviour
{
	void Start()
	{
		HavePet = PlayerPrefs.GetInt("HavePet", 0);
		PET_N = PlayerPrefs.GetInt("PET_N", 0);
		SetText();
		GetHavePet();
		SetCheckImg();
	}
	/// <summary>
	/// Labels come from text_controll.data rows indexed per pet, with the column picked by
	/// setting_controll.lang_int. The loop requires Name_T, Info_T and Buff_T to be at least as
	/// long as Btn_T.
	/// </summary>
	public void SetText()
	{
		for (int i = 0; i < Btn_T.Length; i++)
		{
			Btn_T[i].text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]);
			Name_T[i].text = string.Format("{0}", (string)text_controll.data[1497 + i][setting_controll.lang_int]);
			Info_T[i].text = string.Format("{0}", (string)text_controll.data[1508 + i][setting_controll.lang_int]);
			Buff_T[i].text = string.Format("{0}", (string)text_controll.data[1519 + i][setting_controll.lang_int]);
		}

		// Each pet's progress comes from a different saved counter, and the company and home
		// levels default to 1 rather than 0.
		PetPoint_0 = PlayerPrefs.GetInt("cat_love", 0);
		PetPoint_1 = PlayerPrefs.GetInt("PetPoint_1", 0);
		PetPoint_2 = PlayerPrefs.GetInt("PetPoint_2", 0);
		PetPoint_3 = PlayerPrefs.GetInt("PetPoint_3", 0);
		PetPoint_4 = PlayerPrefs.GetInt("PetPoint_4", 0);
		PetPoint_5 = PlayerPrefs.GetInt("PetPoint_5", 0);
		PetPoint_6 = PlayerPrefs.GetInt("PetPoint_6", 0);
		PetPoint_7 = PlayerPrefs.GetInt("Company_Lv", 1);
		PetPoint_8 = PlayerPrefs.GetInt("home_lv", 1);
		PetPoint_9 = PlayerPrefs.GetInt("PetPoint_9", 0);
		Debug.Log("PetPoint_8" + PetPoint_8);
		int BUFF_EXP = PlayerPrefs.GetInt("BUFF_EXP");
		int BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");
		int BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
		int BUFF_AUTO = PlayerPrefs.GetInt("BUFF_AUTO");
		int BUFF_HP = PlayerPrefs.GetInt("BUFF_HP");
		int BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
		// The last pet has no counter of its own: its progress is set to 1 when any of the six
		// buff keys equals 1, and is otherwise left unchanged.
		if (BUFF_EXP == 1 || BUFF_PROFIT == 1 || BUFF_SPEED == 1 || BUFF_AUTO == 1 || BUFF_HP == 1 || BUFF_AD == 1)
		{
			PetPoint_10 = 1;
		}

		// Reaching a target unlocks the pet and clamps the counter to that target, so the text
		// never reads past full and the fill never exceeds 1. For example, 250 on the second
		// counter becomes 200 and unlocks that pet. Flags are only ever set to 1 here.
		if (PetPoint_0 >= 100)			{ HavePet_0 = 1; PetPoint_0 = 100; }
		if (PetPoint_1 >= 200)			{ HavePet_1 = 1; PetPoint_1 = 200; }
		if (PetPoint_2 >= 300)			{ HavePet_2 = 1; PetPoint_2 = 300; }
		if (PetPoint_3 >= 100)			{ HavePet_3 = 1; PetPoint_3 = 100; }
		if (PetPoint_4 >= 1000)			{ HavePet_4 = 1; PetPoint_4 = 1000; }
		if (PetPoint_5 >= 2000)			{ HavePet_5 = 1; PetPoint_5 = 2000; }
		if (PetPoint_6 >= 3000)			{ HavePet_6 = 1; PetPoint_6 = 3000; }
		if (PetPoint_7 >= 40)			{ HavePet_7 = 1; PetPoint_7 = 40; }
		if (PetPoint_8 >= 100)			{ HavePet_8 = 1; PetPoint_8 = 100; }
		if (PetPoint_9 >= 360000)		{ HavePet_9 = 1; PetPoint_9 = 360000; }
		if (PetPoint_10 >= 1)		{ HavePet_10 = 1; PetPoint_10 = 1; }
		Bar_T[0].text = string.Format("{0}/100", PetPoint_0); 				Bar_Img[0].fillAmount = PetPoint_0 / 100f;
		Bar_T[1].text = string.Format("{0}/200", PetPoint_1); 				Bar_Img[1].fillAmount = PetPoint_1 / 200f;
		Bar_T[2].text = string.Format("{0}/300", PetPoint_2); 				Bar_Img[2].fillAmount = PetPoint_2 / 300f;
		Bar_T[3].text = string.Format("{0}/100", PetPoint_3); 				Bar_Img[3].fillAmount = PetPoint_3 / 100f;
		Bar_T[4].text = string.Format("{0}/1000", PetPoint_4); 				Bar_Img[4].fillAmount = PetPoint_4 / 1000f;
		Bar_T[5].text = string.Format("{0}/2000", PetPoint_5); 				Bar_Img[5].fillAmount = PetPoint_5 / 2000f;
		Bar_T[6].text = string.Format("{0}/3000", PetPoint_6); 				Bar_Img[6].fillAmount = PetPoint_6 / 3000f;
		Bar_T[7].text = string.Format("{0}/40", PetPoint_7); 				Bar_Img[7].fillAmount = PetPoint_7 / 40f;
		Bar_T[8].text = string.Format("{0}/100", PetPoint_8); 				Bar_Img[8].fillAmount = PetPoint_8 / 100f;
		// This counter is shown in hundredths of its 360000 target using integer division. A value
		// of 180000 gives 50/100 and a half-filled bar, while 5399 shows as 1/100.
		Bar_T[9].text = string.Format("{0}/100", (PetPoint_9 / 3600) ); 	Bar_Img[9].fillAmount = PetPoint_9 / 360000f;
		Bar_T[10].text = string.Format("{0}/1", PetPoint_10); 				Bar_Img[10].fillAmount = PetPoint_10 / 1f;
	}
	/// <summary>
	/// Unlocked pets get a white image and an enabled white button. Locked pets are greyed out and
	/// their buttons are disabled.
	/// </summary>
	public void GetHavePet()
	{
		if (HavePet_0 == 1)
		{ 
			Pet_Img[0].color = Color.white;
			SelectBtn[0].interactable = true;
			SelectBtn[0].image.color = Color.white;
		}
		else
		{
			Pet_Img[0].color = Color.gray;
			SelectBtn[0].interactable = false;
			SelectBtn[0].image.color = Color.gray;
		}
		if (HavePet_1 == 1)
		{
			Pet_Img[1].color = Color.white;
			SelectBtn[1].interactable = true;
			SelectBtn[1].image.color = Color.white;
		}
		else
		{
			Pet_Img[1].color = Color.gray;
			SelectBtn[1].interactable = false;
			SelectBtn[1].image.color = Color.gray;
		}
		if (HavePet_2 == 1)
		{
			Pet_Img[2].color = Color.white;
			SelectBtn[2].interactable = true;
			SelectBtn[2].image.color = Color.white;
		}
		else
		{
			Pet_Img[2].color = Color.gray;
			SelectBtn[2].interactable = false;
			SelectBtn[2].image.color = Color.gray;
		}
		if (HavePet_3 == 1)
		{
			Pet_Img[3].color = Color.white;
			SelectBtn[3].interactable = true;
			SelectBtn[3].image.color = Color.white;
		}
		else
		{
			Pet_Img[3].color = Color.gray;
			SelectBtn[3].interactable = false;
			SelectBtn[3].image.color = Color.gray;
		}
		if (HavePet_4 == 1)
		{
			Pet_Img[4].color = Color.white;
			SelectBtn[4].interactable = true;
			SelectBtn[4].image.color = Color.white;
		}
		else
		{
			Pet_Img[4].color = Color.gray;
			SelectBtn[4].interactable = false;
			SelectBtn[4].image.color = Color.gray;
		}
		if (HavePet_5 == 1)
		{
			Pet_Img[5].color = Color.white;
			SelectBtn[5].interactable = true;
			SelectBtn[5].image.color = Color.white;
		}
		else
		{
			Pet_Img[5].color = Color.gray;
			SelectBtn[5].interactable = false;
			SelectBtn[5].image.color = Color.gray;
		}
		if (HavePet_6 == 1)
		{
			Pet_Img[6].color = Color.white;
			SelectBtn[6].interactable = true;
			SelectBtn[6].image.color = Color.white;
		}
		else
		{
			Pet_Img[6].color = Color.gray;
			SelectBtn[6].interactable = false;
			SelectBtn[6].image.color = Color.gray;
		}
		if (HavePet_7 == 1)
		{
			Pet_Img[7].color = Color.white;
			SelectBtn[7].interactable = true;
			SelectBtn[7].image.color = Color.white;
		}
		else
		{
			Pet_Img[7].color = Color.gray;
			SelectBtn[7].interactable = false;
			SelectBtn[7].image.color = Color.gray;
		}
		if (HavePet_8 == 1)
		{
			Pet_Img[8].color = Color.white;
			SelectBtn[8].interactable = true;
			SelectBtn[8].image.color = Color.white;
		}
		else
		{
			Pet_Img[8].color = Color.gray;
			SelectBtn[8].interactable = false;
			SelectBtn[8].image.color = Color.gray;
		}
		if (HavePet_9 == 1)
		{
			Pet_Img[9].color = Color.white;
			SelectBtn[9].interactable = true;
			SelectBtn[9].image.color = Color.white;
		}
		else
		{
			Pet_Img[9].color = Color.gray;
			SelectBtn[9].interactable = false;
			SelectBtn[9].image.color = Color.gray;
		}
		if (HavePet_10 == 1)
		{
			Pet_Img[10].color = Color.white;
			SelectBtn[10].interactable = true;
			SelectBtn[10].image.color = Color.white;
		}
		else
		{
			Pet_Img[10].color = Color.gray;
			SelectBtn[10].interactable = false;
			SelectBtn[10].image.color = Color.gray;
		}
	}

	/// <summary>
	/// Start also calls this method, so btn_1 on the BGM_cont audio_controll runs when the panel
	/// opens as well as on each choice.
	/// </summary>
	public void SetCheckImg()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		// Rereading from PlayerPrefs is what makes a btn_pet_ change visible, since the handlers
		// do not set these fields themselves.
		PET_N = PlayerPrefs.GetInt("PET_N", 0);
		HavePet = PlayerPrefs.GetInt("HavePet", 0);
		for (int i = 0; i < 11; i++)
		{
			Check_Img[i].SetActive(false);
		}
		// Every label is reset to row 314 first, so after a switch only the active pet's label
		// shows row 409 along with its check image. With no active pet, no check image is shown.
		if (HavePet == 1)
		{
			for (int i = 0; i < Btn_T.Length; i++)
			{
				Btn_T[i].text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]);
			}
			// PET_N indexes Check_Img and Btn_T directly, so the stored value must lie between 0
			// and 10.
			Check_Img[PET_N].SetActive(true); 
			Btn_T[PET_N].text = string.Format("{0}", (string)text_controll.data[409][setting_controll.lang_int]);
		}
		else
		{ 
			for (int i = 0; i < Btn_T.Length; i++)
			{
				Btn_T[i].text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]);
			} 
		}
	}

	/// <summary>
	/// Prefers the office object when it is active, otherwise uses IDOLHOME(Clone); if neither is
	/// found, ROOM_obj keeps its earlier value. ChangePet is set before GetArray is called on the
	/// room's setIdolsinOffice.
	/// </summary>
	public void SetPet()
	{
		if (Main_controll.OFFICE_OBj.activeInHierarchy)
		{
			ROOM_obj = Main_controll.OFFICE_OBj;
		}
		else if (GameObject.Find("IDOLHOME(Clone)"))
		{
			ROOM_obj = GameObject.Find("IDOLHOME(Clone)");
		}
		ChangePet = true;
		ROOM_obj.GetComponent<setIdolsinOffice>().GetArray();
	}

	/// <summary>
	/// Toggles pet 0. Pressing it while pet 0 is already active turns the pet off and leaves PET_N
	/// as is; otherwise pet 0 becomes active and replaces any other pet. For example, with PET_N 3
	/// active, this sets PET_N to 0 and HavePet to 1. The other btn_pet_ handlers do the same for
	/// their own index.
	/// </summary>
	public void btn_pet_0()
	{
		if (PET_N == 0 && HavePet == 1)
		{
			PlayerPrefs.SetInt("HavePet", 0);
		}
		else
		{
			PlayerPrefs.SetInt("HavePet", 1);
			PlayerPrefs.SetInt("PET_N", 0);
		}

		SetCheckImg();
		SetPet();
	}
	public void btn_pet_1()
	{
		if (PET_N == 1 && HavePet == 1)
		{
			PlayerPrefs.SetInt("HavePet", 0);
		}
		else
		{
			PlayerPrefs.SetInt("HavePet", 1);
			PlayerPrefs.SetInt("PET_N", 1);
		}
		SetCheckImg();
		SetPet();
	}
	public void btn_pet_2()
	{
		if (PET_N == 2 && HavePet == 1)
		{
			PlayerPrefs.SetInt("HavePet", 0);
		}
		else
		{
			PlayerPrefs.SetInt("HavePet", 1);
			PlayerPrefs.SetInt("PET_N", 2);
		}
		SetCheckImg();
		SetPet();
	}
	public void btn_pet_3()
	{
		if (PET_N == 3 && HavePet == 1)
		{
			PlayerPrefs.SetInt("HavePet", 0);
		}
		else
		{
			PlayerPrefs.SetInt("HavePet", 1);
			PlayerPrefs.SetInt("PET_N", 3);
		}
		SetCheckImg();
		SetPet();
	}
	public void btn_pet_4()
	{
		if (PET_N == 4 && HavePet == 1)
		{
			PlayerPrefs.SetInt("HavePet", 0);
		}
		else
		{
			PlayerPrefs.SetInt("HavePet", 1);
			PlayerPrefs.SetInt("PET_N", 4);
		}
		SetCheckImg();
		SetPet();
	}
	public void btn_pet_5()
	{
		if (PET_N == 5 && HavePet == 1)
		{
			PlayerPrefs.SetInt("HavePet", 0);
		}
		else
		{
			PlayerPrefs.SetInt("HavePet", 1);
			PlayerPrefs.SetInt("PET_N", 5);
		}
		SetCheckImg();
		SetPet();
	}
	public void btn_pet_6()
	{
		if (PET_N == 6 && HavePet == 1)
		{
			PlayerPrefs.SetInt("HavePet", 0);
		}
		else
		{
			PlayerPrefs.SetInt("HavePet", 1);
			PlayerPrefs.SetInt("PET_N", 6);
		}
		SetCheckImg();
		SetPet();
	}
	public void btn_pet_7()
	{
		if (PET_N == 7 && HavePet == 1)
		{
			PlayerPrefs.SetInt("HavePet", 0);
		}
		else
		{
			PlayerPrefs.SetInt("HavePet", 1);
			PlayerPrefs.SetInt("PET_N", 7);
		}
		SetCheckImg();
		SetPet();
	}
	public void btn_pet_8()
	{
		if (PET_N == 8 && HavePet == 1)
		{
			PlayerPrefs.SetInt("HavePet", 0);
		}
		else
		{
			PlayerPrefs.SetInt("HavePet", 1);
			PlayerPrefs.SetInt("PET_N", 8);
		}
		SetCheckImg();
		SetPet();
	}
	public void btn_pet_9()
	{
		if (PET_N == 9 && HavePet == 1)
		{
			PlayerPrefs.SetInt("HavePet", 0);
		}
		else
		{
			PlayerPrefs.SetInt("HavePet", 1);
			PlayerPrefs.SetInt("PET_N", 9);
		}
		SetCheckImg();
		SetPet();
	}
	/// <summary>
	/// The comparison uses the PET_N and HavePet fields as last reloaded by SetCheckImg, which
	/// match PlayerPrefs after any earlier handler call.
	/// </summary>
	public void btn_pet_10()
	{
		if (PET_N == 10 && HavePet == 1)
		{
			PlayerPrefs.SetInt("HavePet", 0);
		}
		else
		{
			PlayerPrefs.SetInt("HavePet", 1);
			PlayerPrefs.SetInt("PET_N", 10);
		}
		SetCheckImg();
		SetPet();
	}
}
