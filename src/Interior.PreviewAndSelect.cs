/*
 * Drives the interior menu for the current idol group: wallpaper preview and purchase, applying
 * saved interior values, and assigning idols to rooms. NowSelectRoom picks the branch everywhere:
 * 0 and 1 are separate rooms with their own wallpaper art, and 2 to 6 share one set of art but
 * keep separate saved values. Choices are written to PlayerPrefs under keys that end in
 * IdolGroup.NowGroup_N. btn_ApplyInterior then reads them back into IDOLHOME's static fields, so
 * the save must come before the apply. Room-mate choices are held in Room0_RM_N to Room4_RM_N,
 * loaded from PlayerPrefs by Btn_OpenSelectIdol and written back by btn_SelectIdol, with 1000
 * marking an empty slot.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LitJson;


public partial class Interior : MonoBehaviour {
  
   
    /// <summary>
    /// Handler for wallpaper 13. All three room branches share one shape. If the room's
    /// Skin_Wallpaper_*_28 flag is 0, the wallpaper is only previewed and the buy button is shown,
    /// and nothing is saved. Otherwise the wallpaper is saved and applied through
    /// SetThumnail_TryImg, and the buy button and price are hidden.
    /// </summary>
    public void btn_Wallpaper_13()
    {// 거실벽지 13번
        // Plays the click sound; this needs a BGM_cont object in the scene, or GetComponent is
        // called on null.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // The room checks are separate ifs rather than else-ifs, but only one can match, because
        // room 1 is not >= 2.
        if (NowSelectRoom == 0)
        {// 거실 방 선택

            if (Skin_Wallpaper_living_28 == 0)
            {
                NowSelectWallpaper = 13;		// 현재 선택된 벽지 번호


                // Preview only: this call changes the thumbnail and nothing else, so the saved
                // wallpaper is not touched.
                SetThumnail_Img_onlyTry();
                Btn_Buy.SetActive(true);
            }
            else
            {
                Btn_Buy.SetActive(false);

                // Sets the swatch to white, so the sprite shows in its own colours with no tint.
                wallpaper_img[13].GetComponent<Image>().color = Color.white;	// 벽지 컬러값 0 ~ 13번

                // Must be set before SetThumnail_TryImg, which reads it both to choose the art and
                // to write the saved value.
                NowSelectWallpaper = 13;		// 현재 선택된 벽지 번호

                SetThumnail_TryImg();		// 거주동기 방 미리보기 썸네일 사진
                // Clears every check mark first, so that only swatch 13 shows one after the next
                // line.
                SetFalse_WallPaperCheck();	// 벽지 체크 표시 다 끔

                wallpaper_img_check[13].SetActive(true);	// 해당 방 선택한 벽지 체크 표시 생성
                Wallpaper_Price_Obj_28.SetActive(false);  // 벽지 가격 오브젝트 off
            }
        }

        if (NowSelectRoom == 1)
        {// 화장실 방 선택

            if (Skin_Wallpaper_toilet_28 == 0)
            {
                NowSelectWallpaper = 13;		// 현재 선택된 벽지 번호

                SetThumnail_Img_onlyTry();
                Btn_Buy.SetActive(true);
            }
            else
            {
                Btn_Buy.SetActive(false);

                wallpaper_img[13].GetComponent<Image>().color = Color.white;	// 벽지 컬러값 0 ~ 13번

                NowSelectWallpaper = 13;		// 현재 선택된 벽지 번호

                SetThumnail_TryImg();		// 거주동기 방 미리보기 썸네일 사진
                SetFalse_WallPaperCheck();	// 벽지 체크 표시 다 끔

                wallpaper_img_check[13].SetActive(true);	// 해당 방 선택한 벽지 체크 표시 생성
                Wallpaper_Price_Obj_28.SetActive(false);  // 벽지 가격 오브젝트 off
            }
        }

        // Rooms 2 to 6 share one ownership flag, Skin_Wallpaper_room_28, so owning it in one of
        // these rooms counts for all five.
        if (NowSelectRoom >= 2)
        {// 원룸 방 선택

            if (Skin_Wallpaper_room_28 == 0)
            {
                NowSelectWallpaper = 13;		// 현재 선택된 벽지 번호

                SetThumnail_Img_onlyTry();
                Btn_Buy.SetActive(true);
            }
            else
            {
                Btn_Buy.SetActive(false);

                wallpaper_img[13].GetComponent<Image>().color = Color.white;	// 벽지 컬러값 0 ~ 13번

                NowSelectWallpaper = 13;		// 현재 선택된 벽지 번호

                SetThumnail_TryImg();		// 거주동기 방 미리보기 썸네일 사진
                SetFalse_WallPaperCheck();	// 벽지 체크 표시 다 끔

                wallpaper_img_check[13].SetActive(true);	// 해당 방 선택한 벽지 체크 표시 생성
                Wallpaper_Price_Obj_28.SetActive(false);  // 벽지 가격 오브젝트 off
            }
        }
    }

    /// <summary>
    /// Shows the selected wallpaper in the thumbnail and saves it for the current room and group,
    /// then re-applies the whole interior. The thumbnail part is the same as
    /// SetThumnail_Img_onlyTry; the saving and applying are what set this method apart.
    /// </summary>
    public void SetThumnail_TryImg()
    {		// 벽지 변경했을때(Try 상태)

        // 방 종류에 따른 벽지 변경  -快-
        if (NowSelectRoom == 0)
        {  // 거실방
            // Wallpaper 13 is animated, so it gets a RuntimeAnimatorController instead of a static
            // sprite; the living room uses an "_inven_try" controller, while the other rooms use
            // "_wall".
            if (NowSelectWallpaper == 13)
            {
                Thumnail_Img.GetComponent<Animator>().enabled = true;
                Thumnail_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Home/living_13_inven_try") as RuntimeAnimatorController;
            }

            else
            {
                // The Animator is turned off, so an animation loaded earlier no longer drives the
                // sprite, before the static sprite "Home/living_N" is set.
                Thumnail_Img.GetComponent<Animator>().enabled = false;
                Thumnail_Img.sprite = Resources.Load<Sprite>("Home/living_" + NowSelectWallpaper);
            }
        }
        if (NowSelectRoom == 1)
        {  // 화장실방
            if (NowSelectWallpaper == 13)
            {
                Thumnail_Img.GetComponent<Animator>().enabled = true;
                Thumnail_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Home/toilet_13_wall") as RuntimeAnimatorController;
            }

            else
            {
                Thumnail_Img.GetComponent<Animator>().enabled = false;
                Thumnail_Img.sprite = Resources.Load<Sprite>("Home/toilet_" + NowSelectWallpaper);
            }
        }
        // Rooms 2 to 6 all use the shared "Home/room_" art; only the saved keys below tell them
        // apart.
        if (NowSelectRoom >= 2)
        {	// 그 외 
            if (NowSelectWallpaper == 13)
            {
                Thumnail_Img.GetComponent<Animator>().enabled = true;
                Thumnail_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Home/room_13_wall") as RuntimeAnimatorController;
            }

            else
            {
                Thumnail_Img.GetComponent<Animator>().enabled = false;
                Thumnail_Img.sprite = Resources.Load<Sprite>("Home/room_" + NowSelectWallpaper);
            }
        }

        // 벽지 효과값 저장
        if (NowSelectRoom == 0)
        {
            // The key is the room prefix plus the group number, e.g. wallpaper 7 in the living
            // room for group 2 stores 7 under "Living_Wall_N2".
            PlayerPrefs.SetInt("Living_Wall_N" + IdolGroup.NowGroup_N, NowSelectWallpaper);
        }
        if (NowSelectRoom == 1)
        { // 거주동기 화장실
            PlayerPrefs.SetInt("Toilet_Wall_N" + IdolGroup.NowGroup_N, NowSelectWallpaper);
        }
        // Room indexes 2 to 6 map to keys Room0 to Room4, so room 3 in group 2 writes
        // "Room1_Wall_N2".
        if (NowSelectRoom == 2)
        {
            PlayerPrefs.SetInt("Room0_Wall_N" + IdolGroup.NowGroup_N, NowSelectWallpaper);
        }
        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Wall_N" + IdolGroup.NowGroup_N, NowSelectWallpaper);
        }
        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Wall_N" + IdolGroup.NowGroup_N, NowSelectWallpaper);
        }
        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Wall_N" + IdolGroup.NowGroup_N, NowSelectWallpaper);
        }
        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Wall_N" + IdolGroup.NowGroup_N, NowSelectWallpaper);
        }

        // Resizes the Image to the sprite's own pixel size, as the wallpaper sprites may differ in
        // size.
        Thumnail_Img.SetNativeSize();
        // Runs after the save above, because it reads every value back from PlayerPrefs.
        btn_ApplyInterior();    // 인테리어 모두 선택한 거 적용
    }

    /// <summary>
    /// Hides every wallpaper check mark; called before a single mark is turned back on.
    /// </summary>
    public void SetFalse_WallPaperCheck()
    {
        for (int i = 0; i < wallpaper_img_check.Length; i++)
        {
            wallpaper_img_check[i].SetActive(false);
        }
    }
    /// <summary>
    /// Loads all saved wall and furniture numbers for the current group into IDOLHOME's static
    /// fields, with 0 for any key not yet saved. It then refreshes the furniture thumbnails and, if
    /// an IDOLHOME instance exists, updates it at once.
    /// </summary>
    public void btn_ApplyInterior()
    {   // 인테리어 모두 선택한 거 적용
        
        // 인테리어 각각 실제 저장되어있는 효과 수치 불러오기
        IDOLHOME.Living_Wall_N = PlayerPrefs.GetInt("Living_Wall_N" + IdolGroup.NowGroup_N, 0);
        // Each key follows the pattern set in SetThumnail_TryImg: prefix plus
        // IdolGroup.NowGroup_N.
        IDOLHOME.Toilet_Wall_N = PlayerPrefs.GetInt("Toilet_Wall_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room0_Wall_N = PlayerPrefs.GetInt("Room0_Wall_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room1_Wall_N = PlayerPrefs.GetInt("Room1_Wall_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room2_Wall_N = PlayerPrefs.GetInt("Room2_Wall_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room3_Wall_N = PlayerPrefs.GetInt("Room3_Wall_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room4_Wall_N = PlayerPrefs.GetInt("Room4_Wall_N" + IdolGroup.NowGroup_N, 0);
        // The furniture keys are not written anywhere in this file; they are read the same way,
        // with 0 as the default.
        IDOLHOME.TV_Fur_N = PlayerPrefs.GetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Kitchen_Fur_N = PlayerPrefs.GetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Toilet_Fur_N = PlayerPrefs.GetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room0_Fur_N = PlayerPrefs.GetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room1_Fur_N = PlayerPrefs.GetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room2_Fur_N = PlayerPrefs.GetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room3_Fur_N = PlayerPrefs.GetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room4_Fur_N = PlayerPrefs.GetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 0);

       
        // Runs after the loads above, because it builds sprite paths from the IDOLHOME fields just
        // set.
        SetThum_furni_Img();
        // Only acts if a live "IDOLHOME(Clone)" object exists; otherwise the static values are
        // still updated and take effect when the home is next built.
        if (GameObject.Find("IDOLHOME(Clone)")) GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetInterior();   // 인테리어 효과 바로바로 반영
        if (GameObject.Find("IDOLHOME(Clone)")) GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().TV_imageSetting();   // 인테리어 효과 바로바로 반영
    }

    /// <summary>
    /// Sets the furniture thumbnail sprites for the current room from the loaded IDOLHOME numbers.
    /// The living room fills two slots, TV (liv_) and kitchen (ki_). The toilet fills slot 2. Rooms
    /// 2 to 6 share slot 3, each with its own furniture number.
    /// </summary>
    public void SetThum_furni_Img()
    {
        if (NowSelectRoom == 0)
        {
            thum_furni[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_" + IDOLHOME.TV_Fur_N);
            thum_furni[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_" + IDOLHOME.Kitchen_Fur_N);
        }
        if (NowSelectRoom == 1)
        {
            thum_furni[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_" + IDOLHOME.Toilet_Fur_N);
        }
        if (NowSelectRoom == 2)
        {
            // For example, if Room0_Fur_N is 4, slot 3 loads "Home/furniture/room_4".
            thum_furni[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + IDOLHOME.Room0_Fur_N);
        }
        if (NowSelectRoom == 3)
        {
            thum_furni[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + IDOLHOME.Room1_Fur_N);
        }
        if (NowSelectRoom == 4)
        {
            thum_furni[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + IDOLHOME.Room2_Fur_N);
        }
        if (NowSelectRoom == 5)
        {
            thum_furni[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + IDOLHOME.Room3_Fur_N);
        }
        if (NowSelectRoom == 6)
        {
            thum_furni[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + IDOLHOME.Room4_Fur_N);
        }
    }

    /// <summary>
    /// Same thumbnail logic as SetThumnail_TryImg, but it saves nothing and does not call
    /// btn_ApplyInterior, so the player can preview a wallpaper without changing the stored
    /// interior.
    /// </summary>
    public void SetThumnail_Img_onlyTry()
    {		
        // 방 종류에 따른 벽지 변경  -快-
        if (NowSelectRoom == 0)
        {  // 거실방
        	// As in SetThumnail_TryImg, wallpaper 13 plays an animator controller, and every other
        	// number loads a static sprite.
        	if (NowSelectWallpaper == 13)
			{
				Thumnail_Img.GetComponent<Animator>().enabled = true;
				Thumnail_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Home/living_13_inven_try") as RuntimeAnimatorController;
			}
          
            else
            {
                Thumnail_Img.GetComponent<Animator>().enabled=false;
                Thumnail_Img.sprite = Resources.Load<Sprite>("Home/living_" + NowSelectWallpaper);
            }
        }
        if (NowSelectRoom == 1)
        {  // 화장실방
        	if (NowSelectWallpaper == 13)
			{
				Thumnail_Img.GetComponent<Animator>().enabled = true;
				Thumnail_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Home/toilet_13_wall") as RuntimeAnimatorController;
			}
           
            else
            {
                Thumnail_Img.GetComponent<Animator>().enabled = false;
                Thumnail_Img.sprite = Resources.Load<Sprite>("Home/toilet_" + NowSelectWallpaper);
            }
        }
        if (NowSelectRoom >= 2)
        {	// 그 외 
            if (NowSelectWallpaper == 13)
			{
				Thumnail_Img.GetComponent<Animator>().enabled = true;
				Thumnail_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Home/room_13_wall") as RuntimeAnimatorController;
			}
          
            else
            {
                Thumnail_Img.GetComponent<Animator>().enabled = false;
                Thumnail_Img.sprite = Resources.Load<Sprite>("Home/room_" + NowSelectWallpaper);
            }
        }
    }

    /// <summary>
    /// Rebuilds the room-mate picker with one RoomMate_member prefab for each idol in the current
    /// group. Each one is named "RoomMate/index/idolNumber" and placed in a row under
    /// SelectIdol_panel_parent.
    /// </summary>
    public void InstantSelectIdols_RoomMate()
    {	// Idol 복제본 소환
        // Only empties the list. Objects made by an earlier call are not destroyed here, so they
        // stay under the parent.
        Idols.Clear();        

        // The idol count has no default, so a group with no saved count gives 0 and builds
        // nothing.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        for (int i = 0; i < NumofIdols; i++)
        {

            // The prefab asset is kept only so its localScale can be copied; SetParent can change
            // the clone's local scale.
            Idol_obj_r = (GameObject)Resources.Load("Prefab/IDOLHOME/RoomMate_member");
            Idol_obj = (GameObject)(Instantiate(Resources.Load("Prefab/IDOLHOME/RoomMate_member")));
            // The name holds the slot index and the idol number from
            // setIdolsinOffice.Idol_Numbers, which must have at least NumofIdols entries.
            Idol_obj.name = "RoomMate/" + i + "/" + setIdolsinOffice.Idol_Numbers[i];	// 이름 지정

            Idol_obj.transform.SetParent(SelectIdol_panel_parent.transform);    // 부모 설정
            Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;

            // Cards are 321 units apart, starting at x = -1476; the third card (i = 2) sits at
            // -834.
            Idol_obj.transform.localPosition = new Vector3(-1476 + 321 * i, 0, 0);


            Idols.Add(Idol_obj);

            // The fan total is stored as a string, parsed as a float, then cut down to a whole
            // number in Fan_rate, which SetRankImg presumably uses for the current card.
            string get_fanTotal = PlayerPrefs.GetString("Char_N_" + setIdolsinOffice.Idol_Numbers[i] + "_fan");
            float fan = float.Parse(get_fanTotal);
            Fan_rate = (long)fan;

            // 포지션 잡기
            SetRankImg();
        }
    }

    /// <summary>
    /// Opens the room-mate picker. It first rebuilds the five in-memory room lists from PlayerPrefs
    /// so each card can show its current room.
    /// </summary>
    public void Btn_OpenSelectIdol()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Resets the shared selection counter on RoomMate_member each time the panel opens.
        RoomMate_member.SelectedTimes = 0;
		Room0_RM_N.Clear();
		Room1_RM_N.Clear();
		Room2_RM_N.Clear();
		Room3_RM_N.Clear();
		Room4_RM_N.Clear();

		// Rooms 2 to 6 each have two slots, keyed "RoomMate" + group + room + "_" + slot; for
		// group 1, room 3, slot 0 the key is "RoomMate13_0".
		for(int i=2;i<7;i++){
			for(int j=0;j<2;j++){
				int RoomMateN = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + i + "_" + j, 1000);
				// 1000 is the empty-slot value and also the default for missing keys, so only real
				// idol numbers below 1000 go into the lists.
				if(RoomMateN<1000){
					if (i == 2) Room0_RM_N.Add(RoomMateN);
					if (i == 3) Room1_RM_N.Add(RoomMateN);
					if (i == 4) Room2_RM_N.Add(RoomMateN);
					if (i == 5) Room3_RM_N.Add(RoomMateN);
					if (i == 6) Room4_RM_N.Add(RoomMateN);
				}
			}
		}

        // Every child of the picker parent must have a RoomMate_member component, which redraws
        // its card from the lists just loaded.
        foreach (Transform child in SelectIdol_panel_parent.transform)
        {
            child.GetComponent<RoomMate_member>().SetIdolImg();
        }
        SelectIdol_panel.SetActive(true);
    }

    /// <summary>
    /// Saves the current room's list to its two slots. It then removes each of those idols from
    /// every other room, in both the lists and PlayerPrefs, so an idol is stored in one room only.
    /// After that it refreshes the live IDOLHOME and closes the picker.
    /// </summary>
    public void btn_SelectIdol()
    {		// 아이돌 방에 서택하기
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (NowSelectRoom == 2)
        {
			// Both slots are reset to 1000 first, so a list with one idol leaves slot 1 empty
			// rather than keeping an old idol.
			for(int i=0;i<2;i++){
				PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + NowSelectRoom + "_" + i, 1000);
			}
			for(int i=0;i<Room0_RM_N.Count;i++){
				PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + NowSelectRoom + "_" + i, Room0_RM_N[i]);
			}
            // Scans all ten slots of rooms 2 to 6. This room's own index has no branch, so its
            // freshly written slots match but are kept.
            for (int a = 2; a < 7; a++)
            {
				for(int b=0;b<2;b++){
                    int OtherRoomMateN = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
          			for(int i=0;i<Room0_RM_N.Count;i++)
                    {
                    	if(Room0_RM_N[i]==OtherRoomMateN){
                    		if (a == 3)
							{
								// List.Remove deletes only the first matching entry; the slot is
								// then set to 1000 to match.
								Room1_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							if (a == 4)
							{
								Room2_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							if (a == 5)
							{
								Room3_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							if (a == 6)
							{
								Room4_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							Debug.Log("a="+a+"b"+b+"OtherRoomMateN="+OtherRoomMateN);
                    	}
					}
                }
            }
        }

        if (NowSelectRoom == 3)
        {
			for(int i=0;i<2;i++){
				PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + NowSelectRoom + "_" + i, 1000);
			}
			for(int i=0;i<Room1_RM_N.Count;i++){
				PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + NowSelectRoom + "_" + i, Room1_RM_N[i]);
			}
            for (int a = 2; a < 7; a++)
            {
				for(int b=0;b<2;b++){
                    int OtherRoomMateN = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
          			for(int i=0;i<Room1_RM_N.Count;i++)
                    {
                    	if(Room1_RM_N[i]==OtherRoomMateN){
                    		if (a == 2)
							{
								Room0_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							if (a == 4)
							{
								Room2_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							if (a == 5)
							{
								Room3_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							if (a == 6)
							{
								Room4_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							Debug.Log("a="+a+"b"+b+"OtherRoomMateN="+OtherRoomMateN);
                    	}
					}
                }
            }
        }

        if (NowSelectRoom == 4)
        {
			for(int i=0;i<2;i++){
				PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + NowSelectRoom + "_" + i, 1000);
			}
			for(int i=0;i<Room2_RM_N.Count;i++){
				PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + NowSelectRoom + "_" + i, Room2_RM_N[i]);
                // In this branch the scan of other rooms sits inside the write loop, so it runs
                // once for each idol written, not once after all are written.
                for (int a = 2; a < 7; a++)
	            {
					for(int b=0;b<2;b++){
	                    int OtherRoomMateN = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
	          			for(int j=0;j<Room2_RM_N.Count;j++)
	                    {
	                    	if(Room2_RM_N[j]==OtherRoomMateN){
	                    		if (a == 2)
								{
									Room0_RM_N.Remove(OtherRoomMateN);
									PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
								}
								if (a == 3)
								{
									Room1_RM_N.Remove(OtherRoomMateN);
									PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
								}
								if (a == 5)
								{
									Room3_RM_N.Remove(OtherRoomMateN);
									PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
								}
								if (a == 6)
								{
									Room4_RM_N.Remove(OtherRoomMateN);
									PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
								}
								Debug.Log("a="+a+"b"+b+"OtherRoomMateN="+OtherRoomMateN);
	                    	}
						}
	                }
				}
            }
        }

        if (NowSelectRoom == 5)
        {
			for(int i=0;i<2;i++){
				PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + NowSelectRoom + "_" + i, 1000);
			}
			for(int i=0;i<Room3_RM_N.Count;i++){
				PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + NowSelectRoom + "_" + i, Room3_RM_N[i]);
			}
            for (int a = 2; a < 7; a++)
            {
				for(int b=0;b<2;b++){
                    int OtherRoomMateN = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
          			for(int j=0;j<Room3_RM_N.Count;j++)
                    {
                    	if(Room3_RM_N[j]==OtherRoomMateN){
                    		if (a == 2)
							{
								Room0_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							if (a == 3)
							{
								Room1_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							if (a == 4)
							{
								Room2_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							if (a == 6)
							{
								Room4_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							Debug.Log("a="+a+"b"+b+"OtherRoomMateN="+OtherRoomMateN);
                    	}
					}
                }
            }
        }

        if (NowSelectRoom == 6)
        {
			for(int i=0;i<2;i++){
				PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + NowSelectRoom + "_" + i, 1000);
			}
			for(int i=0;i<Room4_RM_N.Count;i++){
				PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + NowSelectRoom + "_" + i, Room4_RM_N[i]);
			}
            for (int a = 2; a < 7; a++)
            {
				for(int b=0;b<2;b++){
                    int OtherRoomMateN = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
          			for(int j=0;j<Room4_RM_N.Count;j++)
                    {
                    	if(Room4_RM_N[j]==OtherRoomMateN){
                    		if (a == 2)
							{
								Room0_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							if (a == 3)
							{
								Room1_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							if (a == 4)
							{
								Room2_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							if (a == 5)
							{
								Room3_RM_N.Remove(OtherRoomMateN);
								PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + a + "_" + b, 1000);
							}
							Debug.Log("a="+a+"b"+b+"OtherRoomMateN="+OtherRoomMateN);
                    	}
					}
                }
            }
        }
        // Only when an IDOLHOME instance exists are its room-mate thumbnails rebuilt from the
        // saved slots.
        if (GameObject.Find("IDOLHOME(Clone)")) GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetRoomMateThumnails_1(); // 방에 둔 아이돌 가져오기
        // Closing goes through the exit handler, so the click sound plays again and the room-mate
        // thumbnail is refreshed.
        btn_exit_SelectIdol_panel();
    }

    /// <summary>
    /// Hides the picker and redraws the room-mate thumbnail, so it shows any assignments just
    /// saved.
    /// </summary>
    public void btn_exit_SelectIdol_panel()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        SelectIdol_panel.SetActive(false);

        SetRoomMateThumnail();      // 방 메이트 지정 후 복귀시 다시 불러오기!!

    }
    
    /// <summary>
    /// Destroys the whole interior menu object, including the picker cards made under it.
    /// </summary>
    public void btn_exit()	// 나가기 버튼
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Destroy(this.gameObject);
    }
}
