/*
 * Rebuilds the roommate hair thumbnails for five rooms from saved PlayerPrefs, switches the home's
 * activity buttons on or off, cancels timed activities, and runs the kitchen activity for the
 * selected idol. SetRoomMateThumnails_1 walks rooms 2 to 6 and slots 0 to 1 using the class fields
 * i and i2, and SetRoomMateThumnails_2 reads those same fields to know which image to fill.
 * btn_Kitchen schedules SetBackNormal, Kitchen_Use_0, Kitchen_Plus_CUTE and Kitchen_PlusPoint with
 * Invoke, and SetPlayStop cancels such callbacks by name while clearing the matching Use flags.
 * Kitchen_PlusPoint is scheduled one second before the others, so the point text appears before
 * the stats are written.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public partial class IDOLHOME : MonoBehaviour
{    
	/// <summary>
	/// Every hair and special-hair image is first set to the transparent sprite and its animator is
	/// turned off, so a slot with no saved roommate ends up looking empty.
	/// </summary>
	public void SetRoomMateThumnails_1()
	{
		RM_0[0].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_0[1].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_1[0].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_1[1].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_2[0].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_2[1].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_3[0].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_3[1].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_4[0].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_4[1].sprite = Resources.Load<Sprite>("Character/Transperant");

		RM_Sp0[0].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_Sp0[1].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_Sp1[0].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_Sp1[1].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_Sp2[0].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_Sp2[1].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_Sp3[0].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_Sp3[1].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_Sp4[0].sprite = Resources.Load<Sprite>("Character/Transperant");
		RM_Sp4[1].sprite = Resources.Load<Sprite>("Character/Transperant");

		RM_Sp0[0].GetComponent<Animator>().enabled = false;
		RM_Sp0[1].GetComponent<Animator>().enabled = false;
		RM_Sp1[0].GetComponent<Animator>().enabled = false;
		RM_Sp1[1].GetComponent<Animator>().enabled = false;
		RM_Sp2[0].GetComponent<Animator>().enabled = false;
		RM_Sp2[1].GetComponent<Animator>().enabled = false;
		RM_Sp3[0].GetComponent<Animator>().enabled = false;
		RM_Sp3[1].GetComponent<Animator>().enabled = false;
		RM_Sp4[0].GetComponent<Animator>().enabled = false;
		RM_Sp4[1].GetComponent<Animator>().enabled = false;


		// The lists are emptied before reloading so that calling this again does not append
		// duplicate idol numbers.
		Interior.Room0_RM_N.Clear();
		Interior.Room1_RM_N.Clear();
		Interior.Room2_RM_N.Clear();
		Interior.Room3_RM_N.Clear();
		Interior.Room4_RM_N.Clear();
		// i and i2 are class fields, not locals, because SetRoomMateThumnails_2 reads them to
		// choose the room and the slot. With group 0, i = 3 and i2 = 1, the key read is
		// "RoomMate03_1".
		for (i = 2; i < 7; i++)
		{
			for (i2 = 0; i2 < 2; i2++)
			{
				// The default 1000 marks an empty slot; only stored values below 1000 are treated
				// as idol numbers.
				int _IDOL_N = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + i + "_" + i2, 1000);

				if (_IDOL_N < 1000)
				{
					// The number is added to the room's list before SetRoomMateThumnails_2 runs,
					// because that method reads it back from the list at index i2.
					if (i == 2)
					{
						Interior.Room0_RM_N.Add(_IDOL_N);
						SetRoomMateThumnails_2();
					}
					if (i == 3)
					{
						Interior.Room1_RM_N.Add(_IDOL_N);
						SetRoomMateThumnails_2();
					}
					if (i == 4)
					{
						Interior.Room2_RM_N.Add(_IDOL_N);
						SetRoomMateThumnails_2();
					}
					if (i == 5)
					{
						Interior.Room3_RM_N.Add(_IDOL_N);
						SetRoomMateThumnails_2();
					}
					if (i == 6)
					{
						Interior.Room4_RM_N.Add(_IDOL_N);
						SetRoomMateThumnails_2();
					}
				}
			}
		}
	}
	/// <summary>
	/// Must be called with i in 2..6 and i2 set, as done inside the loop of SetRoomMateThumnails_1;
	/// i picks the RM_ and RM_Sp arrays and the room list, and i2 picks the slot and the list
	/// index.
	/// </summary>
	public void SetRoomMateThumnails_2()
	{
		if (i == 2)
			IDOL_N = Interior.Room0_RM_N[i2];
		if (i == 3)
			IDOL_N = Interior.Room1_RM_N[i2];
		if (i == 4)
			IDOL_N = Interior.Room2_RM_N[i2];
		if (i == 5)
			IDOL_N = Interior.Room3_RM_N[i2];
		if (i == 6)
			IDOL_N = Interior.Room4_RM_N[i2];

		// The basic hair name is looked up in MainPlayerprefs by idol number and compared with the
		// saved current hair to decide which sprite folder to use.
		string BasicHair = MainPlayerprefs.BCD_Basic_Hair[IDOL_N];

		string NewIdol = PlayerPrefs.GetString("NewHair" + IDOL_N);
		string NowIdoHair = PlayerPrefs.GetString("IdolHair" + IDOL_N);

		string SpIdolHair = PlayerPrefs.GetString("IdolSpHair" + IDOL_N, null);

		// When the current hair is still the basic one, the "_b" sprite comes from Train_hair;
		// otherwise the saved NewHair name is used under Idol_Hair.
		if (BasicHair == NowIdoHair)
		{
			if (i == 2)
					RM_0[i2].sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHair + "_b");
			if (i == 3)
					RM_1[i2].sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHair + "_b");
			if (i == 4)
					RM_2[i2].sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHair + "_b");
			if (i == 5)
					RM_3[i2].sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHair + "_b");
			if (i == 6)
					RM_4[i2].sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHair + "_b");
		}
		else
		{
			if (i == 2)
					RM_0[i2].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewIdol + "_b");
			if (i == 3)
					RM_1[i2].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewIdol + "_b");
			if (i == 4)
					RM_2[i2].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewIdol + "_b");
			if (i == 5)
					RM_3[i2].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewIdol + "_b");
			if (i == 6)
					RM_4[i2].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewIdol + "_b");
		}


		// Three cases for the special-hair layer: the two names checked next get an animator
		// controller, any other non-empty name gets a static "_b" sprite, and an empty name gets
		// the transparent sprite.
		if (SpIdolHair.Length > 0)
		{
			// For these two names the animator is enabled and given a controller from
			// Sp_Hair/Anim; the image's sprite is not assigned here.
			if (SpIdolHair == "Sh_co_3" || SpIdolHair == "Sh_p_3")
			{
				if (i == 2)
				{
					RM_Sp0[i2].GetComponent<Animator>().enabled = true;
					RM_Sp0[i2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpIdolHair);
				}
				if (i == 3)
				{
					RM_Sp1[i2].GetComponent<Animator>().enabled = true;
					RM_Sp1[i2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpIdolHair);
				}
				if (i == 4)
				{
					RM_Sp2[i2].GetComponent<Animator>().enabled = true;
					RM_Sp2[i2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpIdolHair);
				}
				if (i == 5)
				{
					RM_Sp3[i2].GetComponent<Animator>().enabled = true;
					RM_Sp3[i2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpIdolHair);
				}
				if (i == 6)
				{
					RM_Sp4[i2].GetComponent<Animator>().enabled = true;
					RM_Sp4[i2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpIdolHair);
				}

			}
			// The animator is turned off before the static sprite is set, so a controller left
			// running by an earlier call does not keep driving the image.
			if (SpIdolHair != "Sh_co_3" && SpIdolHair != "Sh_p_3")
			{
				if (i == 2)
				{
					RM_Sp0[i2].GetComponent<Animator>().enabled = false;
					RM_Sp0[i2].sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpIdolHair + "_b");
				}
				if (i == 3)
				{
					RM_Sp1[i2].GetComponent<Animator>().enabled = false;
					RM_Sp1[i2].sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpIdolHair + "_b");
				}
				if (i == 4)
				{
					RM_Sp2[i2].GetComponent<Animator>().enabled = false;
					RM_Sp2[i2].sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpIdolHair + "_b");
				}
				if (i == 5)
				{
					RM_Sp3[i2].GetComponent<Animator>().enabled = false;
					RM_Sp3[i2].sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpIdolHair + "_b");
				}
				if (i == 6)
				{
					RM_Sp4[i2].GetComponent<Animator>().enabled = false;
					RM_Sp4[i2].sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpIdolHair + "_b");
				}
			}

		}
		else
		{
			// An empty special hair clears the layer and stops its animator.
			if (i == 2)
			{
				RM_Sp0[i2].GetComponent<Animator>().enabled = false;
				RM_Sp0[i2].sprite = Resources.Load<Sprite>("Character/Transperant");
			}
			if (i == 3)
			{
				RM_Sp1[i2].GetComponent<Animator>().enabled = false;
				RM_Sp1[i2].sprite = Resources.Load<Sprite>("Character/Transperant");
			}
			if (i == 4)
			{
				RM_Sp2[i2].GetComponent<Animator>().enabled = false;
				RM_Sp2[i2].sprite = Resources.Load<Sprite>("Character/Transperant");
			}
			if (i == 5)
			{
				RM_Sp3[i2].GetComponent<Animator>().enabled = false;
				RM_Sp3[i2].sprite = Resources.Load<Sprite>("Character/Transperant");
			}
			if (i == 6)
			{
				RM_Sp4[i2].GetComponent<Animator>().enabled = false;
				RM_Sp4[i2].sprite = Resources.Load<Sprite>("Character/Transperant");
			}
		}
	}

	/// <summary>
	/// Does nothing while Tutorial_N is 0. Otherwise it clears the selection flag, calls
	/// SetFalseHPBtn, and hides the arrow and name label of each child of HOMEIdols_grp, skipping
	/// the child named "PET".
	/// </summary>
	public void MemberResetBtn()
	{
		if (Tutorial_controll.Tutorial_N != 0)
		{
			if (Select_IdolInOffice.Me_Selected == true)
			{
				Select_IdolInOffice.Me_Selected = false;
			}

			_Main_controll.SetFalseHPBtn();

			for (int i = 0; i < GameObject.Find("HOMEIdols_grp").transform.childCount; i++)
			{
				if (GameObject.Find("HOMEIdols_grp").transform.GetChild(i).name != "PET")
				{
					GameObject.Find("HOMEIdols_grp").transform.GetChild(i).GetComponent<Select_IdolInOffice>().Arrow.SetActive(false);
					GameObject.Find("HOMEIdols_grp").transform.GetChild(i).GetComponent<Select_IdolInOffice>().Name_t.gameObject.SetActive(false);
				}
			}
		}
	}

	/// <summary>
	/// Clears SelectedIdol_Obj and disables all eleven home buttons, then resets the member markers
	/// through MemberResetBtn.
	/// </summary>
	public void SetFalseIDOLHOMEBtns()
	{
		SelectedIdol_Obj = null;
		Btn_Kitchen.interactable = false;
		Btn_Table.interactable = false;
		Btn_Tv.interactable = false;
		Btn_Wash.interactable = false;
		Btn_Toilet.interactable = false;
		Btn_Bath.interactable = false;
		Btn_Room0.interactable = false;
		Btn_Room1.interactable = false;
		Btn_Room2.interactable = false;
		Btn_Room3.interactable = false;
		Btn_Room4.interactable = false;

		MemberResetBtn();
	}
	/// <summary>
	/// Re-enables the same eleven buttons; SelectedIdol_Obj stays null until something selects an
	/// idol again.
	/// </summary>
	public void SetTrueIDOLHOMEBtns()
	{
		Btn_Kitchen.interactable = true;
		Btn_Table.interactable = true;
		Btn_Tv.interactable = true;
		Btn_Wash.interactable = true;
		Btn_Toilet.interactable = true;
		Btn_Bath.interactable = true;
		Btn_Room0.interactable = true;
		Btn_Room1.interactable = true;
		Btn_Room2.interactable = true;
		Btn_Room3.interactable = true;
		Btn_Room4.interactable = true;
	}

	/// <summary>
	/// Disables the buttons first, then handles each activity slot that is in use: its flag is
	/// cleared and its pending use, stat and point callbacks are cancelled, so a stopped activity
	/// changes no stats. CancelInvoke by name removes every pending call of that method on this
	/// component, so one SetBackNormal cancel affects all acting idols at once.
	/// </summary>
	public void SetPlayStop()
	{
		SetFalseIDOLHOMEBtns();

		if (Kitchen_Use[0] == true)
		{
			Kitchen_Use[0] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Kitchen_Use_0");
			CancelInvoke("Kitchen_Plus_CUTE");
			CancelInvoke("Kitchen_PlusPoint");
		}

		if (Table_Use[0] == true)
		{
			Table_Use[0] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Table_Use_0");
			CancelInvoke("Table_Plus_CUTE_0");
			CancelInvoke("Table_PlusPoint_0");
		}
		if (Table_Use[1] == true)
		{
			Table_Use[1] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Table_Use_1");
			CancelInvoke("Table_Plus_CUTE_1");
			CancelInvoke("Table_PlusPoint_1");
		}


		if (TV_Use[0] == true)
		{
			TV_Use[0] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Tv_Use_0");
			CancelInvoke("TV_Plus_COOL_0");
			CancelInvoke("TV_PlusPoint_0");
		}
		if (TV_Use[1] == true)
		{
			TV_Use[1] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Tv_Use_1");
			CancelInvoke("TV_Plus_COOL_1");
			CancelInvoke("TV_PlusPoint_1");
		}
		if (TV_Use[2] == true)
		{
			TV_Use[2] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Tv_Use_2");
			CancelInvoke("TV_Plus_COOL_2");
			CancelInvoke("TV_PlusPoint_2");
		}


		if (Wash_Use[0] == true)
		{
			Wash_Use[0] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Wash_Use_0");
			CancelInvoke("Wash_Plus_PRETTY");
			CancelInvoke("Wash_PlusPoint");
		}

		if (Bath_Use[0] == true)
		{
			Bath_Use[0] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Bath_Use_0");
			CancelInvoke("Bath_Plus_PRETTY");
			CancelInvoke("Bath_PlusPoint");
		}

		if (Toilet_Use[0] == true)
		{
			Toilet_Use[0] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Toilet_Use_0");
			CancelInvoke("Toilet_Plus_PRETTY");
			CancelInvoke("Toilet_PlusPoint");
		}


		if (Room0_Use[0] == true)
		{
			Room0_Use[0] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Room0_Use_0");
			CancelInvoke("Room0_Plus_SEXY_0");
			CancelInvoke("Room0_PlusPoint_0");
		}
		if (Room0_Use[1] == true)
		{
			Room0_Use[1] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Room0_Use_1");
			CancelInvoke("Room0_Plus_SEXY_1");
			CancelInvoke("Room0_PlusPoint_1");
		}


		if (Room1_Use[0] == true)
		{
			Room1_Use[0] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Room1_Use_0");
			CancelInvoke("Room1_Plus_SEXY_0");
			CancelInvoke("Room1_PlusPoint_0");
		}
		if (Room1_Use[1] == true)
		{
			Room1_Use[1] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Room1_Use_1");
			CancelInvoke("Room1_Plus_SEXY_1");
			CancelInvoke("Room1_PlusPoint_1");
		}




		if (Room2_Use[0] == true)
		{
			Room2_Use[0] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Room2_Use_0");
			CancelInvoke("Room2_Plus_SEXY_0");
			CancelInvoke("Room2_PlusPoint_0");
		}
		if (Room2_Use[1] == true)
		{
			Room2_Use[1] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Room2_Use_1");
			CancelInvoke("Room2_Plus_SEXY_1");
			CancelInvoke("Room2_PlusPoint_1");
		}


		if (Room3_Use[0] == true)
		{
			Room3_Use[0] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Room3_Use_0");
			CancelInvoke("Room3_Plus_SEXY_0");
			CancelInvoke("Room3_PlusPoint_0");
		}
		if (Room3_Use[1] == true)
		{
			Room3_Use[1] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Room3_Use_1");
			CancelInvoke("Room3_Plus_SEXY_1");
			CancelInvoke("Room3_PlusPoint_1");
		}



		if (Room4_Use[0] == true)
		{
			Room4_Use[0] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Room4_Use_0");
			CancelInvoke("Room4_Plus_SEXY_0");
			CancelInvoke("Room4_PlusPoint_0");
		}
		if (Room4_Use[1] == true)
		{
			Room4_Use[1] = false;

			CancelInvoke("SetBackNormal");

			CancelInvoke("Room4_Use_1");
			CancelInvoke("Room4_Plus_SEXY_1");
			CancelInvoke("Room4_PlusPoint_1");
		}


	}


	public void btn_Kitchen()
	{
		// The idol key is the third '/'-separated part of the object's name; for a name "a/b/7"
		// the key is "7". SelectedIdol_Obj must be set and its name must have at least three
		// parts.
		string[] _name = SelectedIdol_Obj.name.Split('/');
		float _HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + _name[2]);
		// An idol with zero HP cannot start the activity and gets the notification sound and the
		// not-enough-HP message instead.
		if (_HP > 0)
		{
			// Starts only when the table food image is hidden and the kitchen is free; otherwise
			// the press does nothing.
			if (Table_Food_Img.gameObject.activeInHierarchy == false)
			{
				if (Kitchen_Use[0] == false)
				{
					GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();

					// The idol is kept in Kitchen_Idol because SetFalseIDOLHOMEBtns, called below,
					// sets SelectedIdol_Obj to null before the delayed callbacks run.
					Kitchen_Idol = SelectedIdol_Obj;


					// The idol's position before it moves is appended to the x and y lists, next
					// to its name in ActingNumber.
					PositionBeforeAct_x.Add(Kitchen_Idol.transform.localPosition.x);
					PositionBeforeAct_y.Add(Kitchen_Idol.transform.localPosition.y);

					Kitchen_Idol.GetComponent<Me_Idol_controll>().SetKitchenAct();
					Kitchen_Idol.GetComponent<Me_Idol_controll>().IdolMove = false;
					Kitchen_Idol.GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
					// Idle movement, the idol's button and its collider are switched off so it
					// stays at the kitchen spot and cannot be picked while acting.
					Kitchen_Idol.GetComponent<BoxCollider>().enabled = false;

					Kitchen_Idol.GetComponent<Me_Idol_controll>().CancelInvokeCollision();

					// Kitchen_Fur_N chooses the standing spot: 0–1 gives (-443, 1092), 2–9 gives
					// (-443, 1080), 10–17 gives (-308, 1080), 18 gives (-245, 1080), and 19 or
					// more gives (-277, 1080). A negative value matches none, so the idol keeps
					// its current position.
					if (Kitchen_Fur_N == 0 || Kitchen_Fur_N == 1)
					{
						Kitchen_Idol.transform.localPosition = new Vector3(-443f, 1092f, 0f);
					}
					if (Kitchen_Fur_N >= 2 && Kitchen_Fur_N <= 9)
					{
						Kitchen_Idol.transform.localPosition = new Vector3(-443f, 1080f, 0f);
					}
					if (Kitchen_Fur_N >= 10 && Kitchen_Fur_N <= 17)
					{
						Kitchen_Idol.transform.localPosition = new Vector3(-308f, 1080f, 0f);
					}
					if (Kitchen_Fur_N == 18)
					{
						Kitchen_Idol.transform.localPosition = new Vector3(-245f, 1080f, 0f);
					}
					if (Kitchen_Fur_N >= 19)
					{
						Kitchen_Idol.transform.localPosition = new Vector3(-277f, 1080f, 0f);
					}

					Kitchen_Idol.GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
					// NowUsingFun stays true until Kitchen_Plus_CUTE sets it back to false.
					Kitchen_Idol.GetComponent<Select_IdolInOffice>().NowUsingFun = true;


					Kitchen_Idol.GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
					Kitchen_Idol.GetComponent<Select_IdolInOffice>().SetFunTalk_KitchenT();

					SetFalseIDOLHOMEBtns();

					ActingNumber.Add(Kitchen_Idol.name);
					Invoke("SetBackNormal", ActTime);

					//음식 준비
					Kitchen_Use[0] = true;
					// Kitchen_Use[0] stays true for ActTime seconds, which blocks a second start
					// until Kitchen_Use_0 runs.
					Invoke("Kitchen_Use_0", ActTime);

					//큐트 상승
					Invoke("Kitchen_Plus_CUTE", ActTime);

					//포인트 올리기
					PlusPoint_Kitchen_st = "+" + kitchen_lv;
					Invoke("Kitchen_PlusPoint", ActTime - 1f);
				}
			}
		}
		else
		{
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
			_Main_controll.NotEnoughHP();
		}
	}

	/// <summary>
	/// Frees the kitchen slot after ActTime and calls SetFoodImg.
	/// </summary>
	void Kitchen_Use_0()
	{
		Kitchen_Use[0] = false;
		SetFoodImg();
	}

	void Kitchen_Plus_CUTE()
	{
		// Uses Kitchen_Idol, not SelectedIdol_Obj, which has been cleared since the activity
		// started.
		string[] _name = Kitchen_Idol.name.Split('/');

		string _cute_st = PlayerPrefs.GetString("Char_N_" + _name[2] + "_cute");
		// Cute is stored as text; the stored value must parse as a whole number, since long.Parse
		// throws on empty or non-numeric text. With "120" stored and kitchen_lv 3, "123" is saved.
		long _cute = long.Parse(_cute_st) + kitchen_lv;

		PlayerPrefs.SetString("Char_N_" + _name[2] + "_cute", _cute.ToString());


		float _HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + _name[2]);
		float _MHP = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + _name[2]);
		// HP drops by kitchen_lv and is clamped to the range 0 to the saved max. With HP 5 and
		// kitchen_lv 8 the result is -3, stored as 0.
		_HP -= kitchen_lv;

		if (_HP <= 0)
			_HP = 0;

		if (_HP > _MHP)
			_HP = _MHP;

		PlayerPrefs.SetFloat("Me_Idol_HP_" + _name[2], _HP);



		// The idol leaves the activity state here, and its HP prefs and HP bar are refreshed after
		// the new HP is saved.
		Kitchen_Idol.GetComponent<Select_IdolInOffice>().NowUsingFun = false;

		Kitchen_Idol.GetComponent<Select_IdolInOffice>().SettingHPrefs();

		Kitchen_Idol.GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);

		// The time bar is reset and the point popup shown by Kitchen_PlusPoint is hidden again.
		Kitchen_Idol.GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0f;
		Kitchen_Idol.GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);

		// The shared effect sound object loses its clip and gets pitch 1.
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
	}


	/// <summary>
	/// Runs one second before the stats are applied, showing the cute icon, the HP cost "-" plus
	/// kitchen_lv, and the stored point text.
	/// </summary>
	void Kitchen_PlusPoint()
	{
		Kitchen_Idol.GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[1];		//cute

		Kitchen_Idol.GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + kitchen_lv;
		Kitchen_Idol.GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_Kitchen_st;
		Kitchen_Idol.GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);

		Kitchen_Idol.GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();
		// The talk bubble opened when the activity started is hidden here.
		Kitchen_Idol.GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
	}

}
