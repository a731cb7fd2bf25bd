/*
 * Sets up the decoration screen for one room and handles the wallpaper picker buttons in this part
 * of the Interior MonoBehaviour. btn_room5 writes shared state (SelectDecoType, NowSelectRoom =
 * 6), switches panels, and ticks the wallpaper and furniture stored in IDOLHOME.Room4_Wall_N and
 * IDOLHOME.Room4_Fur_N. It then rebuilds the room thumbnail and greys out every item whose Skin_
 * flag is 0. The btn_Wallpaper_N handlers depend on NowSelectRoom, so a room button must run
 * first. For indices 5 to 12 they pick the ownership flag set that matches that room, then either
 * offer a purchase with a preview only or make the wallpaper the checked selection.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;
using System.Security.Cryptography;

public partial class Interior : MonoBehaviour
{
	////////// 방 버튼 ///////////
	public void btn_room5 ()
	{
		SelectDecoType = 2;
		// Both buy buttons start hidden because entering a room selects only what is already
		// stored for it, so nothing is waiting to be bought yet.
		Btn_Buy.SetActive (false);

		Btn_Buy_inapp.SetActive (false);


		// Plays the click sound through the audio_controll on the object named "BGM_cont". If no
		// such object exists, GameObject.Find returns null and this line throws before any UI
		// changes are made.
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		// Every check mark is cleared first so that only the stored wallpaper stays ticked.
		// IDOLHOME.Room4_Wall_N must be a valid index into wallpaper_img_check.
		SetFalse_WallPaperCheck ();
		wallpaper_img_check [IDOLHOME.Room4_Wall_N].SetActive (true);
		// The furniture list uses the same clear-then-mark order, driven by IDOLHOME.Room4_Fur_N.
		SetFalse_FurnCheck ();
		furniture_img_check [IDOLHOME.Room4_Fur_N].SetActive (true);
		roommate_text.gameObject.SetActive (true);
		// Shows window_other and hides window_home, so the non-home panel is the one the player
		// edits.
		window_other.SetActive (true);
		window_home.SetActive (false);
		// Only the fourth furniture thumbnail, index 3, is left visible for this room.
		thum_furni [0].SetActive (false);
		thum_furni [1].SetActive (false);
		thum_furni [2].SetActive (false);
		thum_furni [3].SetActive (true);
		// btn_wallpaper and RoomMateWhite run before NowSelectRoom changes to 6, so anything they
		// read from NowSelectRoom still sees the previously selected room.
		btn_wallpaper ();
		RoomMateWhite ();
		// Any value of 2 or more sends the wallpaper buttons to the Skin_Wallpaper_room_ flags, so
		// 6 uses that set.
		NowSelectRoom = 6;
		// Each pass sets one button to "_35_5" and also resets room_btn[6] to "_35". After the
		// loop, index 6 is the only button with the "_35" sprite. room_btn needs at least seven
		// entries, or the first pass throws.
		for (int a = 0; a < room_btn.Length; a++) {
			room_btn [a].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
			room_btn [6].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35");
		}

		// Only if the wallpaper number IDOLHOME.Room4_Wall_N is 13 does the thumbnail play the
		// "Home/room_13_wall" animation. Otherwise it shows the static sprite "Home/room_" plus
		// that number.
		if (IDOLHOME.Room4_Wall_N == 13) {
			Thumnail_Img.GetComponent<Animator> ().enabled = true;
			Thumnail_Img.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Home/room_13_wall");

		} else {
			Thumnail_Img.GetComponent<Animator> ().enabled = false;
			Thumnail_Img.sprite = Resources.Load ("Home/room_" + IDOLHOME.Room4_Wall_N, typeof(Sprite)) as Sprite;
		}
		// SetNativeSize resizes the image rect to the current sprite's pixel size, and it runs
		// after either branch above.
		Thumnail_Img.SetNativeSize ();



		SetRoomMateThumnail ();

		// Only slots 0 to 6 get fixed icons "icon_176_0" to "icon_176_6". Slots 7 and above keep
		// whatever sprite they already show.
		wallpaper_img [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("icon_176_0");
		wallpaper_img [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("icon_176_1");
		wallpaper_img [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("icon_176_2");
		wallpaper_img [3].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("icon_176_3");
		wallpaper_img [4].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("icon_176_4");
		wallpaper_img [5].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("icon_176_5");
		wallpaper_img [6].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("icon_176_6");
		SetThum_furni_Img ();
		// SetSupport is called on the Interior_Support component on this same GameObject. It runs
		// after the thumbnails are set and before the lock tints are applied.
		GetComponent<Interior_Support> ().SetSupport ();

		// Lock rule for furniture slots 20 to 23: a flag of 0 tints the slot gray and shows its
		// price object. Any other value makes it white and hides the price.
		if (Skin_Room_20 == 0) {
			furniture_img [20].GetComponent<Image> ().color = Color.gray;
			Fun_Price_Obj_20.SetActive (true);
		} else {
			furniture_img [20].GetComponent<Image> ().color = Color.white;
			Fun_Price_Obj_20.SetActive (false);
		}



		if (Skin_Room_21 == 0) {
			furniture_img [21].GetComponent<Image> ().color = Color.gray;
			Fun_Price_Obj_21.SetActive (true);
		} else {
			furniture_img [21].GetComponent<Image> ().color = Color.white;
			Fun_Price_Obj_21.SetActive (false);
		}



		if (Skin_Room_22 == 0) {
			furniture_img [22].GetComponent<Image> ().color = Color.gray;
			Fun_Price_Obj_22.SetActive (true);
		} else {
			furniture_img [22].GetComponent<Image> ().color = Color.white;
			Fun_Price_Obj_22.SetActive (false);
		}



		if (Skin_Room_23 == 0) {
			furniture_img [23].GetComponent<Image> ().color = Color.gray;
			Fun_Price_Obj_23.SetActive (true);
		} else {
			furniture_img [23].GetComponent<Image> ().color = Color.white;
			Fun_Price_Obj_23.SetActive (false);
		}



		// Wallpaper flags 20 to 28 map to wallpaper_img indices 5 to 13, so the index is the flag
		// number minus 15. For example, Skin_Wallpaper_room_20 drives wallpaper_img[5] and
		// Wallpaper_Price_Obj_20.
		if (Skin_Wallpaper_room_20 == 0) {
			wallpaper_img [5].GetComponent<Image> ().color = Color.gray;
			Wallpaper_Price_Obj_20.SetActive (true);
		} else {
			wallpaper_img [5].GetComponent<Image> ().color = Color.white;
			Wallpaper_Price_Obj_20.SetActive (false);
		}



		if (Skin_Wallpaper_room_21 == 0) {
			wallpaper_img [6].GetComponent<Image> ().color = Color.gray;
			Wallpaper_Price_Obj_21.SetActive (true);
		} else {
			wallpaper_img [6].GetComponent<Image> ().color = Color.white;
			Wallpaper_Price_Obj_21.SetActive (false);
		}



		if (Skin_Wallpaper_room_22 == 0) {
			wallpaper_img [7].GetComponent<Image> ().color = Color.gray;
			Wallpaper_Price_Obj_22.SetActive (true);
		} else {
			wallpaper_img [7].GetComponent<Image> ().color = Color.white;
			Wallpaper_Price_Obj_22.SetActive (false);
		}



		if (Skin_Wallpaper_room_23 == 0) {
			wallpaper_img [8].GetComponent<Image> ().color = Color.gray;
			Wallpaper_Price_Obj_23.SetActive (true);
		} else {
			wallpaper_img [8].GetComponent<Image> ().color = Color.white;
			Wallpaper_Price_Obj_23.SetActive (false);
		}



		// Skin_Wallpaper_room_24 gives 24 minus 15, which is slot 9.
		if (Skin_Wallpaper_room_24 == 0) {
			wallpaper_img [9].GetComponent<Image> ().color = Color.gray;
			Wallpaper_Price_Obj_24.SetActive (true);
		} else {
			wallpaper_img [9].GetComponent<Image> ().color = Color.white;
			Wallpaper_Price_Obj_24.SetActive (false);
		}



		if (Skin_Wallpaper_room_25 == 0) {
			wallpaper_img [10].GetComponent<Image> ().color = Color.gray;
			Wallpaper_Price_Obj_25.SetActive (true);
		} else {
			wallpaper_img [10].GetComponent<Image> ().color = Color.white;
			Wallpaper_Price_Obj_25.SetActive (false);
		}



		if (Skin_Wallpaper_room_26 == 0) {
			wallpaper_img [11].GetComponent<Image> ().color = Color.gray;
			Wallpaper_Price_Obj_26.SetActive (true);
		} else {
			wallpaper_img [11].GetComponent<Image> ().color = Color.white;
			Wallpaper_Price_Obj_26.SetActive (false);
		}



		// Skin_Wallpaper_room_27 maps to slot 12, the last slot that btn_Wallpaper_12 can select.
		if (Skin_Wallpaper_room_27 == 0) {
			wallpaper_img [12].GetComponent<Image> ().color = Color.gray;
			Wallpaper_Price_Obj_27.SetActive (true);
		} else {
			wallpaper_img [12].GetComponent<Image> ().color = Color.white;
			Wallpaper_Price_Obj_27.SetActive (false);
		}



		// Skin_Wallpaper_room_28 maps to slot 13. It is tinted here, but none of the wallpaper
		// handlers below go past index 12.
		if (Skin_Wallpaper_room_28 == 0) {
			wallpaper_img [13].GetComponent<Image> ().color = Color.gray;
			Wallpaper_Price_Obj_28.SetActive (true);
		} else {
			wallpaper_img [13].GetComponent<Image> ().color = Color.white;
			Wallpaper_Price_Obj_28.SetActive (false);
		}


	}

	/////// 벽지 번호   ///////
	public void btn_Wallpaper_0 ()
	{
		// Wallpapers 0 to 4 have no ownership check, so they are always selectable. The buy button
		// is hidden, and NowSelectWallpaper is set before SetThumnail_TryImg so the preview uses
		// the new index.
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		Btn_Buy.SetActive (false);
		NowSelectWallpaper = 0;
		SetThumnail_TryImg ();
		// The check mark moves only after the preview is updated, and it uses the same
		// clear-then-mark order as the room setup.
		SetFalse_WallPaperCheck ();
		wallpaper_img_check [0].SetActive (true);


	}

	public void btn_Wallpaper_1 ()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		Btn_Buy.SetActive (false);
		NowSelectWallpaper = 1;
		SetThumnail_TryImg ();
		SetFalse_WallPaperCheck ();
		wallpaper_img_check [1].SetActive (true);



	}

	public void btn_Wallpaper_2 ()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		Btn_Buy.SetActive (false);
		NowSelectWallpaper = 2;
		SetThumnail_TryImg ();
		SetFalse_WallPaperCheck ();
		wallpaper_img_check [2].SetActive (true);




	}

	public void btn_Wallpaper_3 ()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		Btn_Buy.SetActive (false);
		NowSelectWallpaper = 3;
		SetThumnail_TryImg ();
		SetFalse_WallPaperCheck ();
		wallpaper_img_check [3].SetActive (true);



	}

	/// <summary>
	/// Index 4 is the last one handled without a lock check. From index 5 on, the handlers consult
	/// Skin_Wallpaper flags.
	/// </summary>
	public void btn_Wallpaper_4 ()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		Btn_Buy.SetActive (false);
		NowSelectWallpaper = 4;
		SetThumnail_TryImg ();
		SetFalse_WallPaperCheck ();
		wallpaper_img_check [4].SetActive (true);




	}

	/// <summary>
	/// NowSelectRoom picks the flag set: 0 uses _living_20, 1 uses _toilet_20, and 2 or more uses
	/// _room_20. The three ifs are exclusive, so at most one runs. A negative NowSelectRoom runs
	/// none of them, and only the click sound plays.
	/// </summary>
	public void btn_Wallpaper_5 ()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		if (NowSelectRoom == 0) {
			// Locked case: NowSelectWallpaper becomes 5, the buy button appears, and only a
			// preview is shown. The check marks, the gray tint and the price object stay as they
			// were, so the last owned wallpaper keeps its tick.
			if (Skin_Wallpaper_living_20 == 0) {
				NowSelectWallpaper = 5;
				Btn_Buy.SetActive (true);
				SetThumnail_Img_onlyTry ();
			} else {
				// Owned case: the slot is tinted white, the check moves to 5, and
				// Wallpaper_Price_Obj_20 is hidden. Each room branch uses the same slot and price
				// object, differing only in which flag it reads.
				Btn_Buy.SetActive (false);
				wallpaper_img [5].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 5;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [5].SetActive (true);
				Wallpaper_Price_Obj_20.SetActive (false);
			}
		}

		if (NowSelectRoom == 1) {
			if (Skin_Wallpaper_toilet_20 == 0) {
				NowSelectWallpaper = 5;
				Btn_Buy.SetActive (true);
				SetThumnail_Img_onlyTry ();
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [5].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 5;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [5].SetActive (true);
				Wallpaper_Price_Obj_20.SetActive (false);
			}
		}

		if (NowSelectRoom >= 2) {
			if (Skin_Wallpaper_room_20 == 0) {
				NowSelectWallpaper = 5;
				Btn_Buy.SetActive (true);
				SetThumnail_Img_onlyTry ();
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [5].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 5;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [5].SetActive (true);
				Wallpaper_Price_Obj_20.SetActive (false);
			}
		}
	}

	/// <summary>
	/// Same three-way routing with flag 21 and slot 6. Here the preview is drawn before Btn_Buy is
	/// shown, and both happen before the method returns.
	/// </summary>
	public void btn_Wallpaper_6 ()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		if (NowSelectRoom == 0) {
			// For example, in the living set with Skin_Wallpaper_living_21 equal to 0, the player
			// gets a buy prompt for slot 6 and no check mark changes.
			if (Skin_Wallpaper_living_21 == 0) {
				NowSelectWallpaper = 6;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [6].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 6;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [6].SetActive (true);
				Wallpaper_Price_Obj_21.SetActive (false);
			}
		}

		if (NowSelectRoom == 1) {
			if (Skin_Wallpaper_toilet_21 == 0) {
				NowSelectWallpaper = 6;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [6].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 6;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [6].SetActive (true);
				Wallpaper_Price_Obj_21.SetActive (false);
			}
		}

		if (NowSelectRoom >= 2) {
			if (Skin_Wallpaper_room_21 == 0) {
				NowSelectWallpaper = 6;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [6].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 6;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [6].SetActive (true);
				Wallpaper_Price_Obj_21.SetActive (false);
			}
		}
	}

	/// <summary>
	/// Flag 22 goes with slot 7 and Wallpaper_Price_Obj_22. The slot-equals-flag-minus-15 rule from
	/// the room setup holds here too.
	/// </summary>
	public void btn_Wallpaper_7 ()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		if (NowSelectRoom == 0) {
			if (Skin_Wallpaper_living_22 == 0) {
				NowSelectWallpaper = 7;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [7].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 7;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [7].SetActive (true);
				Wallpaper_Price_Obj_22.SetActive (false);
			}
		}

		if (NowSelectRoom == 1) {
			if (Skin_Wallpaper_toilet_22 == 0) {
				NowSelectWallpaper = 7;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [7].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 7;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [7].SetActive (true);
				Wallpaper_Price_Obj_22.SetActive (false);
			}
		}

		if (NowSelectRoom >= 2) {
			if (Skin_Wallpaper_room_22 == 0) {
				NowSelectWallpaper = 7;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [7].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 7;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [7].SetActive (true);
				Wallpaper_Price_Obj_22.SetActive (false);
			}
		}
	}

	/// <summary>
	/// Flag 23 goes with slot 8, using the same locked and owned branches.
	/// </summary>
	public void btn_Wallpaper_8 ()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		if (NowSelectRoom == 0) {
			if (Skin_Wallpaper_living_23 == 0) {
				NowSelectWallpaper = 8;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [8].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 8;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [8].SetActive (true);
				Wallpaper_Price_Obj_23.SetActive (false);
			}
		}

		if (NowSelectRoom == 1) {
			if (Skin_Wallpaper_toilet_23 == 0) {
				NowSelectWallpaper = 8;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [8].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 8;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [8].SetActive (true);
				Wallpaper_Price_Obj_23.SetActive (false);
			}
		}

		if (NowSelectRoom >= 2) {
			if (Skin_Wallpaper_room_23 == 0) {
				NowSelectWallpaper = 8;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [8].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 8;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [8].SetActive (true);
				Wallpaper_Price_Obj_23.SetActive (false);
			}
		}
	}

	/// <summary>
	/// Flag 24 goes with slot 9.
	/// </summary>
	public void btn_Wallpaper_9 ()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		if (NowSelectRoom == 0) {
			if (Skin_Wallpaper_living_24 == 0) {
				NowSelectWallpaper = 9;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [9].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 9;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [9].SetActive (true);
				Wallpaper_Price_Obj_24.SetActive (false);
			}
		}

		if (NowSelectRoom == 1) {
			if (Skin_Wallpaper_toilet_24 == 0) {
				NowSelectWallpaper = 9;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [9].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 9;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [9].SetActive (true);
				Wallpaper_Price_Obj_24.SetActive (false);
			}
		}

		// For the current room (NowSelectRoom 6), this branch decides between a buy prompt and
		// selection using Skin_Wallpaper_room_24, the same flag btn_room5 used to tint slot 9.
		if (NowSelectRoom >= 2) {
			if (Skin_Wallpaper_room_24 == 0) {
				NowSelectWallpaper = 9;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [9].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 9;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [9].SetActive (true);
				Wallpaper_Price_Obj_24.SetActive (false);
			}
		}
	}

	/// <summary>
	/// Flag 25 goes with slot 10. For example, if Skin_Wallpaper_room_25 is 1, wallpaper_img[10]
	/// turns white, check 10 is shown, and Wallpaper_Price_Obj_25 is hidden.
	/// </summary>
	public void btn_Wallpaper_10 ()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		if (NowSelectRoom == 0) {
			if (Skin_Wallpaper_living_25 == 0) {
				NowSelectWallpaper = 10;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [10].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 10;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [10].SetActive (true);
				Wallpaper_Price_Obj_25.SetActive (false);
			}
		}

		if (NowSelectRoom == 1) {
			if (Skin_Wallpaper_toilet_25 == 0) {
				NowSelectWallpaper = 10;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [10].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 10;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [10].SetActive (true);
				Wallpaper_Price_Obj_25.SetActive (false);
			}
		}

		if (NowSelectRoom >= 2) {
			if (Skin_Wallpaper_room_25 == 0) {
				NowSelectWallpaper = 10;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [10].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 10;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [10].SetActive (true);
				Wallpaper_Price_Obj_25.SetActive (false);
			}
		}
	}

	/// <summary>
	/// Flag 26 goes with slot 11 and Wallpaper_Price_Obj_26.
	/// </summary>
	public void btn_Wallpaper_11 ()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		if (NowSelectRoom == 0) {
			if (Skin_Wallpaper_living_26 == 0) {
				NowSelectWallpaper = 11;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [11].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 11;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [11].SetActive (true);
				Wallpaper_Price_Obj_26.SetActive (false);
			}
		}

		if (NowSelectRoom == 1) {
			if (Skin_Wallpaper_toilet_26 == 0) {
				NowSelectWallpaper = 11;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [11].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 11;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [11].SetActive (true);
				Wallpaper_Price_Obj_26.SetActive (false);
			}
		}

		if (NowSelectRoom >= 2) {
			if (Skin_Wallpaper_room_26 == 0) {
				NowSelectWallpaper = 11;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [11].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 11;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [11].SetActive (true);
				Wallpaper_Price_Obj_26.SetActive (false);
			}
		}
	}

	/// <summary>
	/// Flag 27 goes with slot 12. This is the highest index with a selection handler.
	/// </summary>
	public void btn_Wallpaper_12 ()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		if (NowSelectRoom == 0) {
			if (Skin_Wallpaper_living_27 == 0) {
				NowSelectWallpaper = 12;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [12].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 12;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [12].SetActive (true);
				Wallpaper_Price_Obj_27.SetActive (false);
			}
		}

		if (NowSelectRoom == 1) {
			if (Skin_Wallpaper_toilet_27 == 0) {
				NowSelectWallpaper = 12;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [12].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 12;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [12].SetActive (true);
				Wallpaper_Price_Obj_27.SetActive (false);
			}
		}

		// When slot 12 is unlocked in the room set, it becomes the selected and checked wallpaper.
		// When it is locked, it is only previewed behind the buy button.
		if (NowSelectRoom >= 2) {
			if (Skin_Wallpaper_room_27 == 0) {
				NowSelectWallpaper = 12;
				SetThumnail_Img_onlyTry ();
				Btn_Buy.SetActive (true);
			} else {
				Btn_Buy.SetActive (false);
				wallpaper_img [12].GetComponent<Image> ().color = Color.white;
				NowSelectWallpaper = 12;
				SetThumnail_TryImg ();
				SetFalse_WallPaperCheck ();
				wallpaper_img_check [12].SetActive (true);
				Wallpaper_Price_Obj_27.SetActive (false);
			}
		}
	}
}
