/*
 * Drives the tabs of a room decoration screen (wallpaper, furniture, home skin and living room)
 * and the roommate thumbnails of the current idol group. Each tab handler hides both purchase
 * buttons, switches which of three scroll panels is active and sets SelectDecoType. Roommates are
 * stored per group in PlayerPrefs keys built from the group number, a room number from 2 to 6 and
 * a slot of 0 or 1, where the value 1000 means an empty slot. SetRoomMateThumnails_1 turns those
 * keys into the five Room*_RM_N lists, and SetRoomMateThumnail reads them for NowSelectRoom, so
 * the lists must be rebuilt first. btn_living_room sets NowSelectRoom to 0, reuses btn_wallpaper
 * and disables the roommate buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Interior : MonoBehaviour
{
    // 배경
    public void btn_wallpaper()
    {
        // Marks the wallpaper category. Changing tabs hides both purchase buttons.
        SelectDecoType = 2;
        Btn_Buy.SetActive(false);
        Btn_Buy_inapp.SetActive(false);
        // Plays the button sound through the audio_controll on the scene object "BGM_cont".
        // GameObject.Find returns null when no such object exists, and the GetComponent call then
        // throws.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        under_menu[0].SetActive(true);
        under_menu[1].SetActive(true);
        // btn_furniture swaps these two sprites between the same tabs, so the tab that shows "_27"
        // follows the open category.
        under_menu[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
        under_menu[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");

        // Only one of the three scroll panels is active at a time: index 0 here, 1 in
        // btn_furniture and 2 in btn_skin.
        under_menu_scroll[0].SetActive(true);
        under_menu_scroll[1].SetActive(false);
        under_menu_scroll[2].SetActive(false);
    }

    // 가구
    public void btn_furniture()
    {
        SelectDecoType = 3; // 3 : 가구
        Btn_Buy.SetActive(false);
        Btn_Buy_inapp.SetActive(false);

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        under_menu[0].SetActive(true);
        under_menu[1].SetActive(true);
        under_menu[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        under_menu[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");

        under_menu_scroll[0].SetActive(false);
        under_menu_scroll[1].SetActive(true);
        under_menu_scroll[2].SetActive(false);

        // Runs after the furniture panel has been activated.
        set_img_furniture();
    }

    /// <summary>
    /// Opens the home skin panel. It works out HOME_N for the current group, marks the matching
    /// check image, loads the background sprite and shows which of the paid skins are already
    /// owned.
    /// </summary>
    public void btn_skin()
    {
        SelectDecoType = 1;
        SelectDecoType = 1; // 1 : 스킨
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        window_other.SetActive(false);
        window_home.SetActive(true);
        under_menu[0].SetActive(false);
        under_menu[1].SetActive(false);

        // Every room button gets "_35_5", and button 7 gets "_35", so room_btn needs at least
        // eight entries.
        for (int i = 0; i < room_btn.Length; i++)
        {
            room_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35_5");
            room_btn[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35");
        }
        under_menu_scroll[0].SetActive(false);
        under_menu_scroll[1].SetActive(false);
        under_menu_scroll[2].SetActive(true);

        // 홈 스킨
        HOME_N = PlayerPrefs.GetInt("HOME_N" + IdolGroup.NowGroup_N, 0);
        // Values 0 to 4 come from home_lv in steps of 25, and a stored value of 5 or more is kept
        // as it is. Example: home_lv 60 passes only the 50 to 74 test, so HOME_N becomes 2.
        if (HOME_N < 5)
        {
            if (home_lv < 25)
            {
                HOME_N = 0;
            }
            if (home_lv >= 25 && home_lv < 50)
            {
                HOME_N = 1;
            }

            if (home_lv >= 50 && home_lv < 75)
            {
                HOME_N = 2;
            }

            if (home_lv >= 75 && home_lv < 100)
            {
                HOME_N = 3;
            }

            if (home_lv >= 100)
            {
                HOME_N = 4;
            }
            // Saves the level-derived value under the group's own key. For group 3 the key is
            // "HOME_N3".
            PlayerPrefs.SetInt("HOME_N" + IdolGroup.NowGroup_N, HOME_N);
        }

        // Every level-based skin shares check image 0, and HOME_N 5 to 8 light images 1 to 4. Any
        // other value of 5 or more leaves the images as they were.
        if (HOME_N < 5)
        {
            check_skinImg[0].SetActive(true);
            check_skinImg[1].SetActive(false);
            check_skinImg[2].SetActive(false);
			check_skinImg[3].SetActive(false);
            check_skinImg[4].SetActive(false);
		}
		else
        {
            if (HOME_N == 5)
            {
                check_skinImg[0].SetActive(false);
                check_skinImg[1].SetActive(true);
                check_skinImg[2].SetActive(false);
                check_skinImg[3].SetActive(false);
                check_skinImg[4].SetActive(false);
            }
            if (HOME_N == 6)
            {
                check_skinImg[0].SetActive(false);
                check_skinImg[1].SetActive(false);
                check_skinImg[2].SetActive(true);
                check_skinImg[3].SetActive(false);
                check_skinImg[4].SetActive(false);
            }
            if (HOME_N == 7)
            {
                check_skinImg[0].SetActive(false);
                check_skinImg[1].SetActive(false);
                check_skinImg[2].SetActive(false);
                check_skinImg[3].SetActive(true);
                check_skinImg[4].SetActive(false);
            }
			if (HOME_N == 8)
			{
				check_skinImg[0].SetActive(false);
				check_skinImg[1].SetActive(false);
				check_skinImg[2].SetActive(false);
				check_skinImg[3].SetActive(false);
				check_skinImg[4].SetActive(true);
				// Skin 8 adds two extra prefabs under Skin_BackImg. The search by clone name keeps
				// a second visit from creating them twice.
				if (!GameObject.Find("home_8_tree_prefs(Clone)"))
				{
					GameObject tFObj;
					GameObject tFPrefab = (GameObject)Resources.Load("Home/home_8_tree_prefs");
					tFObj = (GameObject)Instantiate(Resources.Load("Home/home_8_tree_prefs"));
					tFObj.transform.SetParent(GameObject.Find("Skin_BackImg").transform);
					// SetParent keeps the world position by default, so the prefab's own local
					// position and scale are copied back after parenting.
					tFObj.transform.localPosition = tFPrefab.transform.localPosition;
					tFObj.transform.localScale = tFPrefab.transform.localScale;
				}
				if (!GameObject.Find("home_8_lessle(Clone)"))
				{
					GameObject tF2Obj;
					GameObject tF2Prefab = (GameObject)Resources.Load("Home/home_8_lessle");
					tF2Obj = (GameObject)Instantiate(Resources.Load("Home/home_8_lessle"));
					tF2Obj.transform.SetParent(GameObject.Find("Skin_BackImg").transform);
					tF2Obj.transform.localPosition = tF2Prefab.transform.localPosition;
					tF2Obj.transform.localScale = tF2Prefab.transform.localScale;
				}
			}
		}

		// The sprite path is built from the number, so HOME_N 2 loads "Home/home_2".
		Skin_BackImg.sprite = Resources.Load<Sprite>("Home/home_" + HOME_N);

        // These purchase flags have no group suffix, so they are shared by all groups, and 1 means
        // bought.
        BoughtSkin_20 = PlayerPrefs.GetInt("BoughtSkin_20", 0);
        BoughtSkin_21 = PlayerPrefs.GetInt("BoughtSkin_21", 0);
        BoughtSkin_22 = PlayerPrefs.GetInt("BoughtSkin_22", 0);
        BoughtSkin_23 = PlayerPrefs.GetInt("BoughtSkin_23", 0);

        // An owned skin loses its price tag and gets a white tint. Unowned buttons are not changed
        // here.
        if (BoughtSkin_20 == 1)
        {
            PriceObj[0].SetActive(false);
            Btn_Skin_20.GetComponent<Image>().color = Color.white;
        }
        if (BoughtSkin_21 == 1)
        {
            PriceObj[1].SetActive(false);
            Btn_Skin_21.GetComponent<Image>().color = Color.white;
        }
        if (BoughtSkin_22 == 1)
        {
            PriceObj[2].SetActive(false);
            Btn_Skin_22.GetComponent<Image>().color = Color.white;
        }
        if (BoughtSkin_23 == 1)
        {
            PriceObj[3].SetActive(false);
            Btn_Skin_23.GetComponent<Image>().color = Color.white;
        }
        Btn_Buy.SetActive(false);
        Btn_Buy_inapp.SetActive(false);
    }

    /// <summary>
    /// Empties all ten roommate slots (rooms 2 to 6, two slots each) of the current group by
    /// writing 1000. It then rebuilds the lists and thumbnails here and in an IDOLHOME clone if one
    /// exists.
    /// </summary>
    public void RoommateResetBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        for (int k = 2; k <= 6; k++)
        {
            for (int j = 0; j < 2; j++)
            {
                // The group number and the room number are joined with no separator, so group 1,
                // room 3, slot 0 gives "RoomMate13_0".
                PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + k + "_" + j, 1000);
            }
        }

        // Lists are rebuilt first because SetRoomMateThumnail reads them.
        SetRoomMateThumnails_1();
        SetRoomMateThumnail();
        if (GameObject.Find("IDOLHOME(Clone)"))
        {
            GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetRoomMateThumnails_1();
        }
    }

    /// <summary>
    /// Fills Room0_RM_N through Room4_RM_N from the saved slots of rooms 2 to 6 of the current
    /// group, skipping the empty marker 1000.
    /// </summary>
    public void SetRoomMateThumnails_1()
    {
        // Cleared first so that repeated calls do not pile up entries.
        Room0_RM_N.Clear();
        Room1_RM_N.Clear();
        Room2_RM_N.Clear();
        Room3_RM_N.Clear();
        Room4_RM_N.Clear();

        for (int l = 2; l <= 6; l++)
        {
            for (int j = 0; j < 2; j++)
            {
                int q = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + l + "_" + j, 1000);
                // Only filled slots are kept, so each list holds zero to two numbers. Example:
                // slot 0 = 1000 and slot 1 = 7 give [7].
                if (q < 1000)
                {
                    if (l == 2)
                    {
                        Room0_RM_N.Add(q);
                    }
                    if (l == 3)
                    {
                        Room1_RM_N.Add(q);
                    }
                    if (l == 4)
                    {
                        Room2_RM_N.Add(q);
                    }
                    if (l == 5)
                    {
                        Room3_RM_N.Add(q);
                    }
                    if (l == 6)
                    {
                        Room4_RM_N.Add(q);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Dims and disables both roommate buttons. btn_living_room calls this for room 0.
    /// </summary>
    public void RoomMateGray()
    {
        RoomMate_Obj[0].GetComponent<Image>().color = Color.gray;
        RoomMate_Obj[1].GetComponent<Image>().color = Color.gray;
        RoomMate_Obj[0].GetComponent<Button>().interactable = false;
        RoomMate_Obj[1].GetComponent<Button>().interactable = false;
    }

    /// <summary>
    /// Undoes RoomMateGray by restoring a white tint and clickability.
    /// </summary>
    public void RoomMateWhite()
    {
        RoomMate_Obj[0].GetComponent<Image>().color = Color.white;
        RoomMate_Obj[1].GetComponent<Image>().color = Color.white;
        RoomMate_Obj[0].GetComponent<Button>().interactable = true;
        RoomMate_Obj[1].GetComponent<Button>().interactable = true;
    }

    /// <summary>
    /// Shows a hair preview and a name for each roommate in the list of NowSelectRoom.
    /// </summary>
    public void SetRoomMateThumnail()
    {
        // Both thumbnails are hidden first, and only filled slots are switched back on, so a room
        // with no roommates shows none.
        RoomMate_Thumnail_Obj[0].SetActive(false);
        RoomMate_Thumnail_Obj[1].SetActive(false);

        // Rooms 2 to 6 map to lists 0 to 4. Only these rooms set the count here.
        if (NowSelectRoom == 2)
        {
            RoomMateListCount = Room0_RM_N.Count;
        }
        if (NowSelectRoom == 3)
        {
            RoomMateListCount = Room1_RM_N.Count;
        }
        if (NowSelectRoom == 4)
        {
            RoomMateListCount = Room2_RM_N.Count;
        }
        if (NowSelectRoom == 5)
        {
            RoomMateListCount = Room3_RM_N.Count;
        }
        if (NowSelectRoom == 6)
        {
            RoomMateListCount = Room4_RM_N.Count;
        }

        // Each list holds at most two entries, which matches the two thumbnail objects.
        for (int i = 0; i < RoomMateListCount; i++)
        {
            RoomMate_Thumnail_Obj[i].SetActive(true);

            if (NowSelectRoom == 2)
            {
                RoomMateNumber = Room0_RM_N[i];
            }
            if (NowSelectRoom == 3)
            {
                RoomMateNumber = Room1_RM_N[i];
            }
            if (NowSelectRoom == 4)
            {
                RoomMateNumber = Room2_RM_N[i];
            }
            if (NowSelectRoom == 5)
            {
                RoomMateNumber = Room3_RM_N[i];
            }
            if (NowSelectRoom == 6)
            {
                RoomMateNumber = Room4_RM_N[i];
            }

            // When the saved idol hair equals the basic hair from MainPlayerprefs.BCD_Basic_Hair,
            // the trainee hair sprite is used. Otherwise the sprite named by "NewHair" is used,
            // and both paths end in "_b".
            string BasicHairKey = MainPlayerprefs.BCD_Basic_Hair[RoomMateNumber];
            string NewHairKey = PlayerPrefs.GetString("NewHair" + RoomMateNumber);
            string IdolHairKey = PlayerPrefs.GetString("IdolHair" + RoomMateNumber);
            // With a null default, a missing key and an empty string are both caught by the
            // IsNullOrEmpty test below.
            string IdolSpHairKey = PlayerPrefs.GetString("IdolSpHair" + RoomMateNumber, null);
            if (BasicHairKey == IdolHairKey)
            {
                RoomMate_Thumnail_Img[i].sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairKey + "_b");
            }
            else
            {
                RoomMate_Thumnail_Img[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairKey + "_b");
            }
            if (!string.IsNullOrEmpty(IdolSpHairKey))
            {
                // Two special hair keys are animated through an Animator controller. Any other key
                // turns the animator off and shows a static sprite.
                if (IdolSpHairKey == "Sh_co_3" || IdolSpHairKey == "Sh_p_3")
                {
                    RoomMate_Thumnail_SpImg[i].GetComponent<Animator>().enabled = true;
                    RoomMate_Thumnail_SpImg[i].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + IdolSpHairKey);
                }
                if (IdolSpHairKey != "Sh_co_3" && IdolSpHairKey != "Sh_p_3")
                {
                    RoomMate_Thumnail_SpImg[i].GetComponent<Animator>().enabled = false;
                    RoomMate_Thumnail_SpImg[i].sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + IdolSpHairKey + "_b");
                }
            }
            else
            {
                // With no special hair, the overlay gets a transparent sprite and no animation, so
                // the overlay of the roommate shown before does not remain.
                RoomMate_Thumnail_SpImg[i].GetComponent<Animator>().enabled = false;
                RoomMate_Thumnail_SpImg[i].sprite = Resources.Load<Sprite>("Character/Transperant");
            }

            // A stage name set by the player wins. Otherwise a per-language name key is chosen
            // from lang_int "1" to "9".
            string Me_Idol_stagename = PlayerPrefs.GetString("Me_Idol_stagename" + RoomMateNumber);
            if (Me_Idol_stagename.Length > 0)
            {
                RoomMateName = PlayerPrefs.GetString("Me_Idol_stagename" + RoomMateNumber);
            }
            else
            {
                // Example: lang_int "2" and roommate 7 read "BCD_N_7_stagename_eng". Any other
                // lang_int leaves RoomMateName at its previous value.
                if (setting_controll.lang_int == "1")
                {
                    RoomMateName 	= PlayerPrefs.GetString("BCD_N_" + RoomMateNumber + "_stagename_kr");
                }
                if (setting_controll.lang_int == "2")
                {
                    RoomMateName 	= PlayerPrefs.GetString("BCD_N_" + RoomMateNumber + "_stagename_eng");
                }
                if (setting_controll.lang_int == "3")
                {
                    RoomMateName 	= PlayerPrefs.GetString("BCD_N_" + RoomMateNumber + "_stagename_port");
                }
                if (setting_controll.lang_int == "4")
                {
                    RoomMateName 	= PlayerPrefs.GetString("BCD_N_" + RoomMateNumber + "_stagename_jp");
                }
                if (setting_controll.lang_int == "5")
                {
                    RoomMateName 	= PlayerPrefs.GetString("BCD_N_" + RoomMateNumber + "_stagename_ch");
                }
				if (setting_controll.lang_int == "6")
				{
					RoomMateName 	= PlayerPrefs.GetString("BCD_N_" + RoomMateNumber + "_stagename_ch_b");
				}
                if (setting_controll.lang_int == "7")
                {
                    RoomMateName 	= PlayerPrefs.GetString("BCD_N_" + RoomMateNumber + "_stagename_tl");
                }
                if (setting_controll.lang_int == "8")
                {
                    RoomMateName 	= PlayerPrefs.GetString("BCD_N_" + RoomMateNumber + "_stagename_ind");
                }
                if (setting_controll.lang_int == "9")
                {
                    RoomMateName 	= PlayerPrefs.GetString("BCD_N_" + RoomMateNumber + "_stagename_esp");
                }
            }
            RoomMate_Thumnail_NameT[i].text = RoomMateName;
        }
    }

    // 거실로 이동
    public void btn_living_room()
    {
        // The living room is room 0 and uses the wallpaper category.
        SelectDecoType = 2; // 2 : 배경

        Btn_Buy.SetActive(false);
        Btn_Buy_inapp.SetActive(false);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();


        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // All wallpaper checks are cleared, then the saved living room wall index is marked. The
        // furniture checks are handled the same way with TV_Fur_N.
        SetFalse_WallPaperCheck();
        wallpaper_img_check[IDOLHOME.Living_Wall_N].SetActive(true);

        SetFalse_FurnCheck();
        furniture_img_check[IDOLHOME.TV_Fur_N].SetActive(true);

        window_other.SetActive(true);
        window_home.SetActive(false);
        // Runs after the window toggle. It opens the wallpaper panel and hides the purchase
        // buttons again.
        btn_wallpaper();

        // Roommate buttons are disabled here, since the roommate lists only cover rooms 2 to 6.
        RoomMateGray();

        NowSelectRoom = 0;

        // The living room shows the first two furniture thumbnails and hides the other two.
        thum_furni[0].SetActive(true);
        thum_furni[1].SetActive(true);
        thum_furni[2].SetActive(false);
        thum_furni[3].SetActive(false);
        // All room buttons get "_35_5", and button 0 gets "_35", the same pattern btn_skin uses
        // for button 7.
        for (int i = 0; i < room_btn.Length; i++)
        {
            room_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35_5");
            room_btn[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35");
        }

        // Wall 13 is shown through an Animator. Every other wall uses a static sprite named after
        // its number, and the animator is turned off so that it does not overwrite that sprite.
        if (IDOLHOME.Living_Wall_N == 13)
        {
            Thumnail_Img.GetComponent<Animator>().enabled = true;
            Thumnail_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Home/living_13_inven_try");
        }
        else
        {
            Thumnail_Img.GetComponent<Animator>().enabled = false;
            Thumnail_Img.sprite = Resources.Load<Sprite>("Home/living_" + IDOLHOME.Living_Wall_N);
        }
        // Runs after the sprite or animator has been set, so the image takes the size of that
        // sprite.
        Thumnail_Img.SetNativeSize();

        roommate_text.gameObject.SetActive(false);

        // The first seven wallpaper icons are reset to their fixed sprites each time the living
        // room opens.
        wallpaper_img[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_0");
        wallpaper_img[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_1");
        wallpaper_img[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_2");
        wallpaper_img[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_3");
        wallpaper_img[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_4");
        wallpaper_img[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_5");
        wallpaper_img[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_6");

        SetThum_furni_Img();

        base.GetComponent<Interior_Support>().SupportImg.gameObject.SetActive(false);

        // A flag of 0 means the item is not owned, so the icon is grayed and its price tag is
        // shown. Any other value shows a white icon with no price.
        if (Skin_Living_20 == 0)
        {
            furniture_img[20].GetComponent<Image>().color = Color.gray;
            Fun_Price_Obj_20.SetActive(true);
        }
        else
        {
            furniture_img[20].GetComponent<Image>().color = Color.white;
            Fun_Price_Obj_20.SetActive(false);
        }
        if (Skin_Living_21 == 0)
        {
            furniture_img[21].GetComponent<Image>().color = Color.gray;
            Fun_Price_Obj_21.SetActive(true);
        }
        else
        {
            furniture_img[21].GetComponent<Image>().color = Color.white;
            Fun_Price_Obj_21.SetActive(false);
        }
        if (Skin_Living_22 == 0)
        {
            furniture_img[22].GetComponent<Image>().color = Color.gray;
            Fun_Price_Obj_22.SetActive(true);
        }
        else
        {
            furniture_img[22].GetComponent<Image>().color = Color.white;
            Fun_Price_Obj_22.SetActive(false);
        }
        if (Skin_Living_23 == 0)
        {
            furniture_img[23].GetComponent<Image>().color = Color.gray;
            Fun_Price_Obj_23.SetActive(true);
        }
        else
        {
            furniture_img[23].GetComponent<Image>().color = Color.white;
            Fun_Price_Obj_23.SetActive(false);
        }

        // Paid wallpapers 20 to 28 use wallpaper_img indexes 5 to 13, that is, the number minus
        // 15. Example: Skin_Wallpaper_living_24 drives wallpaper_img[9].
        if (Skin_Wallpaper_living_20 == 0)
        {
            wallpaper_img[5].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_20.SetActive(true);
        }
        else
        {
            wallpaper_img[5].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_20.SetActive(false);
        }
        if (Skin_Wallpaper_living_21 == 0)
        {
            wallpaper_img[6].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_21.SetActive(true);
        }
        else
        {
            wallpaper_img[6].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_21.SetActive(false);
        }
        if (Skin_Wallpaper_living_22 == 0)
        {
            wallpaper_img[7].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_22.SetActive(true);
        }
        else
        {
            wallpaper_img[7].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_22.SetActive(false);
        }
        if (Skin_Wallpaper_living_23 == 0)
        {
            wallpaper_img[8].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_23.SetActive(true);
        }
        else
        {
            wallpaper_img[8].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_23.SetActive(false);
        }
        if (Skin_Wallpaper_living_24 == 0)
        {
            wallpaper_img[9].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_24.SetActive(true);
        }
        else
        {
            wallpaper_img[9].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_24.SetActive(false);
        }
        if (Skin_Wallpaper_living_25 == 0)
        {
            wallpaper_img[10].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_25.SetActive(true);
        }
        else
        {
            wallpaper_img[10].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_25.SetActive(false);
        }
        if (Skin_Wallpaper_living_26 == 0)
        {
            wallpaper_img[11].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_26.SetActive(true);
        }
        else
        {
            wallpaper_img[11].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_26.SetActive(false);
        }
        if (Skin_Wallpaper_living_27 == 0)
        {
            wallpaper_img[12].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_27.SetActive(true);
        }
        else
        {
            wallpaper_img[12].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_27.SetActive(false);
        }
        if (Skin_Wallpaper_living_28 == 0)
        {
            wallpaper_img[13].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_28.SetActive(true);
        }
        else
        {
            wallpaper_img[13].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_28.SetActive(false);
        }
    }
}
