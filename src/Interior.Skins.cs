/*
 * Drives the home interior screen: choosing furniture item 23 for a room, previewing and applying
 * home skins, and opening the purchase dialog. Each item button checks an ownership value; if the
 * item is not owned it shows the buy button and a preview, otherwise it writes the choice to
 * PlayerPrefs under keys suffixed with IdolGroup.NowGroup_N and applies it. Btn_SkinBuy turns the
 * current selection into static values on BuyOrNot_controll and then spawns the confirmation
 * prefab through InstantBuyOrNot. Skin 23 adds two overlay prefabs under Skin_BackImg, and the
 * other skin buttons destroy them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public partial class Interior : MonoBehaviour
{
	/// <summary>
	/// Room 0 reads Skin_Living_23 and room 1 reads Skin_Toilet_23, while rooms 2 through 6 all
	/// share Skin_Room_23. A NowSelectRoom outside 0–6 only plays the click sound.
	/// </summary>
	public void btn_Fur_23()
	{
		// The click sound plays first on every press, whether or not the item is owned.
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (NowSelectRoom == 0)
        {
			if(Skin_Living_23 == 0)
            {
				Btn_Buy.SetActive(true);
				// NowSelectFurniture must be set before SetThum_furni_ImgTEST, because that method
				// builds its sprite path from it; Btn_SkinBuy also reads it later when
				// SelectDecoType is 3.
				NowSelectFurniture = 23;
				SetThum_furni_ImgTEST();
            }
			else
            {
				Btn_Buy.SetActive(false);
				// An owned item's image is set back to white and its price label is hidden before
				// the choice is saved.
				furniture_img[23].GetComponent<Image>().color = Color.white;
				Fun_Price_Obj_23.SetActive(false);

				// The living room writes both the kitchen key and the TV key, so one choice sets
				// two slots. With group 2, for example, the key is "Kitchen_Fur_N2".
				PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 23);
				PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 23);
				PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);

				// SetFalse_FurnCheck runs before item 23's check mark is switched on.
				SetFalse_FurnCheck();
				furniture_img_check[23].SetActive(true);

				// btn_ApplyInterior runs last, after the PlayerPrefs values it may read have been
				// written.
				btn_ApplyInterior();
			}
        }
		if (NowSelectRoom == 1)
        {
			if(Skin_Toilet_23 == 0)
            {
				Btn_Buy.SetActive(true);
				NowSelectFurniture = 23;
				SetThum_furni_ImgTEST();
            }
			else
            {
				Btn_Buy.SetActive(false);
				furniture_img[23].GetComponent<Image>().color = Color.white;
				Fun_Price_Obj_23.SetActive(false);

                PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 23);
				PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
				
				SetFalse_FurnCheck();
				furniture_img_check[23].SetActive(true);

				btn_ApplyInterior();
			}
        }
		// Rooms 2–6 save under Room0 to Room4, which is NowSelectRoom minus 2. For example,
		// NowSelectRoom 4 writes "Room2_Fur_N" and "Fur_Room2_Select".
		if (NowSelectRoom == 2)
        {
			if(Skin_Room_23 == 0)
            {
				Btn_Buy.SetActive(true);
				NowSelectFurniture = 23;
				SetThum_furni_ImgTEST();
			}
			else
            {
				Btn_Buy.SetActive(false);
				furniture_img[23].GetComponent<Image>().color = Color.white;
				Fun_Price_Obj_23.SetActive(false);

				PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 23);
				PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);

				SetFalse_FurnCheck();
				furniture_img_check[23].SetActive(true);

				btn_ApplyInterior();
			}
		}
		if (NowSelectRoom == 3)
		{
			if (Skin_Room_23 == 0)
			{
				Btn_Buy.SetActive(true);
				NowSelectFurniture = 23;
				SetThum_furni_ImgTEST();
			}
			else
			{
				Btn_Buy.SetActive(false);
				furniture_img[23].GetComponent<Image>().color = Color.white;
				Fun_Price_Obj_23.SetActive(false);

				PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 23);
				PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);

				SetFalse_FurnCheck();
				furniture_img_check[23].SetActive(true);

				btn_ApplyInterior();
			}
		}
		if (NowSelectRoom == 4)
		{
			if (Skin_Room_23 == 0)
			{
				Btn_Buy.SetActive(true);
				NowSelectFurniture = 23;
				SetThum_furni_ImgTEST();
			}
			else
			{
				Btn_Buy.SetActive(false);
				furniture_img[23].GetComponent<Image>().color = Color.white;
				Fun_Price_Obj_23.SetActive(false);

				PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 23);
				PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);

				SetFalse_FurnCheck();
				furniture_img_check[23].SetActive(true);

				btn_ApplyInterior();
			}
		}
		if (NowSelectRoom == 5)
		{
			if (Skin_Room_23 == 0)
			{
				Btn_Buy.SetActive(true);
				NowSelectFurniture = 23;
				SetThum_furni_ImgTEST();
			}
			else
			{
				Btn_Buy.SetActive(false);
				furniture_img[23].GetComponent<Image>().color = Color.white;
				Fun_Price_Obj_23.SetActive(false);

				PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 23);
				PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);

				SetFalse_FurnCheck();
				furniture_img_check[23].SetActive(true);

				btn_ApplyInterior();
			}
		}
		if (NowSelectRoom == 6)
		{
			if (Skin_Room_23 == 0)
			{
				Btn_Buy.SetActive(true);
				NowSelectFurniture = 23;
				SetThum_furni_ImgTEST();
			}
			else
			{
				Btn_Buy.SetActive(false);
				furniture_img[23].GetComponent<Image>().color = Color.white;
				Fun_Price_Obj_23.SetActive(false);

				PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 23);
				PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);

				SetFalse_FurnCheck();
				furniture_img_check[23].SetActive(true);

				btn_ApplyInterior();
			}
		}
	}

	/// <summary>
	/// Builds the sprite path as a room prefix plus NowSelectFurniture. For item 23 in room 0 it
	/// loads "Home/furniture/liv_23" into slot 0 and "ki_23" into slots 1 and 2. Room 1 fills only
	/// slot 2 with "bath_", and rooms 2–6 fill slot 3 with "room_". If Resources.Load finds no such
	/// sprite it returns null, which clears the image.
	/// </summary>
	public void SetThum_furni_ImgTEST()
    {
		if (NowSelectRoom == 0)
        {
			thum_furni[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_" + NowSelectFurniture);
			thum_furni[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_" + NowSelectFurniture);
			thum_furni[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_" + NowSelectFurniture);
		}
		else if (NowSelectRoom == 1)
        {
			thum_furni[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_" + NowSelectFurniture);
		}
		else if (NowSelectRoom == 2)
        {
			thum_furni[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + NowSelectFurniture);
		}
		else if (NowSelectRoom == 3)
		{
			thum_furni[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + NowSelectFurniture);
		}
		else if (NowSelectRoom == 4)
		{
			thum_furni[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + NowSelectFurniture);
		}
		else if (NowSelectRoom == 5)
		{
			thum_furni[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + NowSelectFurniture);
		}
		else if (NowSelectRoom == 6)
		{
			thum_furni[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + NowSelectFurniture);
		}
	}

	/// <summary>
	/// Returns to the level-based home image: it removes the skin-23 overlays, works out HOME_N
	/// from home_lv, saves it for the current group, and marks check index 0.
	/// </summary>
	public void btn_Skin_basic()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

		// These two clones exist only after btn_Skin_23 has created them, so they are destroyed
		// here to keep them off the basic home.
		if (GameObject.Find("home_8_tree_prefs(Clone)"))
		{
			Destroy(GameObject.Find("home_8_tree_prefs(Clone)"));
		}
		if (GameObject.Find("home_8_lessle(Clone)"))
		{
			Destroy(GameObject.Find("home_8_lessle(Clone)"));
		}

		// home_lv maps to HOME_N in bands of 25: below 25 gives 0, 25–49 gives 1, 50–74 gives 2,
		// 75–99 gives 3, and 100 or more gives 4. For example, home_lv 60 gives 2 and loads
		// "Home/home_2".
		if(home_lv < 25)
        {
			HOME_N = 0;
        }
		if (home_lv >= 25 && home_lv < 50 )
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

		PlayerPrefs.SetInt("HOME_N" + IdolGroup.NowGroup_N, HOME_N);

		Skin_BackImg.sprite = Resources.Load<Sprite>("Home/home_" + HOME_N) as Sprite;

		check_skinImg[0].SetActive(true);
		check_skinImg[1].SetActive(false);
		check_skinImg[2].SetActive(false);
		check_skinImg[3].SetActive(false);
		check_skinImg[4].SetActive(false);
		// Both buy buttons are hidden because the basic home needs no purchase.
		Btn_Buy.SetActive(false);
		Btn_Buy_inapp.SetActive(false);

		// IDOLHOME is refreshed only if an instance exists in the scene, so the method also works
		// when that view is closed.
		if (GameObject.Find("IDOLHOME(Clone)"))
        {
			GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetIDOLHOME();
		}
	}

	/// <summary>
	/// SelectDecoType picks which selection to read: 1 reads SelectedSkinN, 2 reads
	/// NowSelectWallpaper and 3 reads NowSelectFurniture. Each match writes a BuyOrNot_N code, a
	/// MonOrGem_i kind and an amount. If nothing matches, the fields keep their earlier values and
	/// the dialog still opens.
	/// </summary>
	public void Btn_SkinBuy()
    {
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (SelectDecoType == 1)
		{
			// Skins 20–23 all use MonOrGem_i 3 with two amounts, 20000 and 10000. Their codes are
			// 9, 10, 21 and 23.
			if (SelectedSkinN == 20)
			{
				BuyOrNot_controll.BuyOrNot_N = 9;
				BuyOrNot_controll.MonOrGem_i = 3;

				BuyOrNot_controll.BothAmount_alone = 20000;
				BuyOrNot_controll.BothAmount_idol = 10000;
			}
			if (SelectedSkinN == 21)
			{
				BuyOrNot_controll.BuyOrNot_N = 10;
				BuyOrNot_controll.MonOrGem_i = 3;

				BuyOrNot_controll.BothAmount_alone = 20000;
				BuyOrNot_controll.BothAmount_idol = 10000;
			}
			if (SelectedSkinN == 22)
			{
				BuyOrNot_controll.BuyOrNot_N = 21;
				BuyOrNot_controll.MonOrGem_i = 3;

				BuyOrNot_controll.BothAmount_alone = 20000;
				BuyOrNot_controll.BothAmount_idol = 10000;
			}
			if (SelectedSkinN == 23)
			{
				BuyOrNot_controll.BuyOrNot_N = 23;
				BuyOrNot_controll.MonOrGem_i = 3;

				BuyOrNot_controll.BothAmount_alone = 20000;
				BuyOrNot_controll.BothAmount_idol = 10000;
			}
		}
		else if (SelectDecoType == 2)
		{
			// Wallpapers 5, 6, 12 and 13 use MonOrGem_i 1 with 5000, and wallpapers 7–11 use
			// MonOrGem_i 2 with 1000. Only Amount_alone is set here; the BothAmount fields are
			// left as they were.
			if (NowSelectWallpaper == 5)
			{
				BuyOrNot_controll.BuyOrNot_N = 13;
				BuyOrNot_controll.MonOrGem_i = 1;
				BuyOrNot_controll.Amount_alone = 5000;
			}
			if (NowSelectWallpaper == 6)
			{
				BuyOrNot_controll.BuyOrNot_N = 14;
				BuyOrNot_controll.MonOrGem_i = 1;
				BuyOrNot_controll.Amount_alone = 5000;
			}
			if (NowSelectWallpaper == 7)
			{
				BuyOrNot_controll.BuyOrNot_N = 15;
				BuyOrNot_controll.MonOrGem_i = 2;
				BuyOrNot_controll.Amount_alone = 1000;
			}
			if (NowSelectWallpaper == 8)
			{
				BuyOrNot_controll.BuyOrNot_N = 16;
				BuyOrNot_controll.MonOrGem_i = 2;
				BuyOrNot_controll.Amount_alone = 1000;
			}
			if (NowSelectWallpaper == 9)
			{
				BuyOrNot_controll.BuyOrNot_N = 17;
				BuyOrNot_controll.MonOrGem_i = 2;
				BuyOrNot_controll.Amount_alone = 1000;
			}
			if (NowSelectWallpaper == 10)
			{
				BuyOrNot_controll.BuyOrNot_N = 18;
				BuyOrNot_controll.MonOrGem_i = 2;
				BuyOrNot_controll.Amount_alone = 1000;
			}
			if (NowSelectWallpaper == 11)
			{
				BuyOrNot_controll.BuyOrNot_N = 19;
				BuyOrNot_controll.MonOrGem_i = 2;
				BuyOrNot_controll.Amount_alone = 1000;
			}
			if (NowSelectWallpaper == 12)
			{
				BuyOrNot_controll.BuyOrNot_N = 20;
				BuyOrNot_controll.MonOrGem_i = 1;
				BuyOrNot_controll.Amount_alone = 5000;
			}
			if (NowSelectWallpaper == 13)
			{
				BuyOrNot_controll.BuyOrNot_N = 25;
				BuyOrNot_controll.MonOrGem_i = 1;
				BuyOrNot_controll.Amount_alone = 5000;
			}
		}
		else if (SelectDecoType == 3)
		{
			// Furniture 20–23 all use MonOrGem_i 1 with 5000, and their codes are 11, 12, 22 and
			// 24.
			if (NowSelectFurniture == 20)
			{
				BuyOrNot_controll.BuyOrNot_N = 11;
				BuyOrNot_controll.MonOrGem_i = 1;
				BuyOrNot_controll.Amount_alone = 5000;
			}
			if (NowSelectFurniture == 21)
			{
				BuyOrNot_controll.BuyOrNot_N = 12;
				BuyOrNot_controll.MonOrGem_i = 1;
				BuyOrNot_controll.Amount_alone = 5000;
			}
			if (NowSelectFurniture == 22)
			{
				BuyOrNot_controll.BuyOrNot_N = 22;
				BuyOrNot_controll.MonOrGem_i = 1;
				BuyOrNot_controll.Amount_alone = 5000;			
			}
			if (NowSelectFurniture == 23)
			{
				BuyOrNot_controll.BuyOrNot_N = 24;
				BuyOrNot_controll.MonOrGem_i = 1;
				BuyOrNot_controll.Amount_alone = 5000;
			}
		}
		// The dialog is spawned after the static fields are set, so it can read them when it
		// starts.
		InstantBuyOrNot();
	}

	/// <summary>
	/// Previews home_5 whether or not the skin is owned. It then removes the skin-23 overlays, and
	/// either shows both buy buttons or applies the skin at once through SetSkin_20.
	/// </summary>
	public void btn_Skin_20()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

		SelectedSkinN = 20;

		Skin_BackImg.sprite = Resources.Load<Sprite>("Home/home_5") as Sprite;

		// The bought flag has no group suffix, so one purchase counts for every group, while
		// HOME_N is saved per group.
		BoughtSkin_20 = PlayerPrefs.GetInt("BoughtSkin_20", 0);

		if (GameObject.Find("home_8_tree_prefs(Clone)"))
		{
			Destroy(GameObject.Find("home_8_tree_prefs(Clone)"));
		}
		if (GameObject.Find("home_8_lessle(Clone)"))
		{
			Destroy(GameObject.Find("home_8_lessle(Clone)"));
		}

		if (BoughtSkin_20 == 0)
		{
			Btn_Buy.SetActive(true);
			Btn_Buy_inapp.SetActive(true);
		}
		else // 구매했으면
		{
			SetSkin_20();
		}
	}
	/// <summary>
	/// Applies skin 20: HOME_N becomes 5, check index 1 is shown and PriceObj[0] is hidden. The
	/// skin methods follow a fixed offset: skin 21 uses HOME_N 6, check 2 and PriceObj[1]; skin 22
	/// uses 7, 3 and 2; skin 23 uses 8, 4 and 3.
	/// </summary>
	public void SetSkin_20()
    {
		PlayerPrefs.SetInt("HOME_N" + IdolGroup.NowGroup_N, 5);
		Skin_BackImg.sprite = Resources.Load<Sprite>("Home/home_5") as Sprite;
		check_skinImg[0].SetActive(false);
		check_skinImg[1].SetActive(true);
		check_skinImg[2].SetActive(false);
		check_skinImg[3].SetActive(false);
		check_skinImg[4].SetActive(false);

		PriceObj[0].SetActive(false);
		Btn_Skin_20.color = Color.white;
		// The bought flag is written here, so any call to this method marks the skin as owned.
		PlayerPrefs.SetInt("BoughtSkin_20", 1);

		Btn_Buy.SetActive(false);
		Btn_Buy_inapp.SetActive(false);

		if (GameObject.Find("IDOLHOME(Clone)"))
		{
			GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetIDOLHOME();
		}
	}

	/// <summary>
	/// Works like btn_Skin_20 but for skin 21, with the home_6 image.
	/// </summary>
	public void btn_Skin_21()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

		SelectedSkinN = 21;

		Skin_BackImg.sprite = Resources.Load<Sprite>("Home/home_6") as Sprite;

		BoughtSkin_21 = PlayerPrefs.GetInt("BoughtSkin_21", 0);

		if (GameObject.Find("home_8_tree_prefs(Clone)"))
		{
			Destroy(GameObject.Find("home_8_tree_prefs(Clone)"));
		}
		if (GameObject.Find("home_8_lessle(Clone)"))
		{
			Destroy(GameObject.Find("home_8_lessle(Clone)"));
		}

		if (BoughtSkin_21 == 0)
		{
			Btn_Buy.SetActive(true);
			Btn_Buy_inapp.SetActive(true);
		}
		else // 구매했으면
		{
			SetSkin_21();
		}
	}
	/// <summary>
	/// Applies skin 21 with HOME_N 6, check index 2 and PriceObj[1].
	/// </summary>
	public void SetSkin_21()
    {
		PlayerPrefs.SetInt("HOME_N" + IdolGroup.NowGroup_N, 6);
		Skin_BackImg.sprite = Resources.Load<Sprite>("Home/home_6") as Sprite;
		check_skinImg[0].SetActive(false);
		check_skinImg[1].SetActive(false);
		check_skinImg[2].SetActive(true);
		check_skinImg[3].SetActive(false);
		check_skinImg[4].SetActive(false);

		PriceObj[1].SetActive(false);
		Btn_Skin_21.color = Color.white;
		PlayerPrefs.SetInt("BoughtSkin_21", 1);

		Btn_Buy.SetActive(false);
		Btn_Buy_inapp.SetActive(false);

		if (GameObject.Find("IDOLHOME(Clone)"))
		{
			GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetIDOLHOME();
		}
	}

	/// <summary>
	/// Works like btn_Skin_20 but for skin 22, with the home_7 image.
	/// </summary>
	public void btn_Skin_22()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

		SelectedSkinN = 22;

		Skin_BackImg.sprite = Resources.Load<Sprite>("Home/home_7") as Sprite;

		BoughtSkin_22 = PlayerPrefs.GetInt("BoughtSkin_22", 0);

		if (GameObject.Find("home_8_tree_prefs(Clone)"))
		{
			Destroy(GameObject.Find("home_8_tree_prefs(Clone)"));
		}
		if (GameObject.Find("home_8_lessle(Clone)"))
		{
			Destroy(GameObject.Find("home_8_lessle(Clone)"));
		}

		if (BoughtSkin_22 == 0)
		{
			Btn_Buy.SetActive(true);
			Btn_Buy_inapp.SetActive(true);
		}
		else // 구매했으면
		{
			SetSkin_22();
		}
	}
	/// <summary>
	/// Applies skin 22 with HOME_N 7, check index 3 and PriceObj[2].
	/// </summary>
	public void SetSkin_22()
    {
		PlayerPrefs.SetInt("HOME_N" + IdolGroup.NowGroup_N, 7);
		Skin_BackImg.sprite = Resources.Load<Sprite>("Home/home_7") as Sprite;
		check_skinImg[0].SetActive(false);
		check_skinImg[1].SetActive(false);
		check_skinImg[2].SetActive(false);
		check_skinImg[3].SetActive(true);
		check_skinImg[4].SetActive(false);

		PriceObj[2].SetActive(false);
		Btn_Skin_22.color = Color.white;
		PlayerPrefs.SetInt("BoughtSkin_22", 1);

		Btn_Buy.SetActive(false);
		Btn_Buy_inapp.SetActive(false);

		if (GameObject.Find("IDOLHOME(Clone)"))
		{
			GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetIDOLHOME();
		}
	}

	/// <summary>
	/// Unlike the other skins, skin 23 adds two overlay prefabs. They are created even before
	/// purchase so the preview shows them.
	/// </summary>
	public void btn_Skin_23()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

		SelectedSkinN = 23;

		Skin_BackImg.sprite = Resources.Load<Sprite>("Home/home_8") as Sprite;

		BoughtSkin_23 = PlayerPrefs.GetInt("BoughtSkin_23", 0);

		// The empty branch means an existing clone is kept, so repeated clicks do not stack
		// copies.
		if (GameObject.Find("home_8_tree_prefs(Clone)"))
        {

        }
		else
        {
			GameObject FurnitureBg;
			// The prefab is loaded once as a template for its transform values and loaded again to
			// be instantiated.
			GameObject FurnitureBg_R = (GameObject)Resources.Load("Home/home_8_tree_prefs");
			FurnitureBg = (GameObject)Instantiate(Resources.Load("Home/home_8_tree_prefs"));
			// SetParent keeps the world position by default, so the local position and scale are
			// copied from the prefab afterwards to place the clone under Skin_BackImg as the
			// prefab defines.
			FurnitureBg.transform.SetParent(GameObject.Find("Skin_BackImg").transform);
			FurnitureBg.transform.localPosition = FurnitureBg_R.transform.localPosition;
			FurnitureBg.transform.localScale = FurnitureBg_R.transform.localScale;
		}

		if (GameObject.Find("home_8_lessle(Clone)"))
		{

		}
		else
		{
			GameObject FurnitureBg;
			GameObject FurnitureBg_R = (GameObject)Resources.Load("Home/home_8_lessle");
			FurnitureBg = (GameObject)Instantiate(Resources.Load("Home/home_8_lessle"));
			FurnitureBg.transform.SetParent(GameObject.Find("Skin_BackImg").transform);
			FurnitureBg.transform.localPosition = FurnitureBg_R.transform.localPosition;
			FurnitureBg.transform.localScale = FurnitureBg_R.transform.localScale;
		}

		if (BoughtSkin_23 == 0)
		{
			Btn_Buy.SetActive(true);
			Btn_Buy_inapp.SetActive(true);
		}
		else // 구매했으면
		{
			SetSkin_23();
		}
	}
	/// <summary>
	/// Applies skin 23 with HOME_N 8, check index 4 and PriceObj[3]. The overlays are left to
	/// btn_Skin_23.
	/// </summary>
	public void SetSkin_23()
	{
		PlayerPrefs.SetInt("HOME_N" + IdolGroup.NowGroup_N, 8);
		Skin_BackImg.sprite = Resources.Load<Sprite>("Home/home_8") as Sprite;
		check_skinImg[0].SetActive(false);
		check_skinImg[1].SetActive(false);
		check_skinImg[2].SetActive(false);
		check_skinImg[3].SetActive(false);
		check_skinImg[4].SetActive(true);

		PriceObj[3].SetActive(false);
		Btn_Skin_23.color = Color.white;
		PlayerPrefs.SetInt("BoughtSkin_23", 1);

		Btn_Buy.SetActive(false);
		Btn_Buy_inapp.SetActive(false);

		if (GameObject.Find("IDOLHOME(Clone)"))
		{
			GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetIDOLHOME();
		}
	}

	/// <summary>
	/// Each call creates a new dialog under Main_panel, and the BuyOrNot field then points at the
	/// newest one.
	/// </summary>
	public void InstantBuyOrNot()
	{
		BuyOrNot_r = (GameObject)Resources.Load("Prefab/BUYORNOT");
		BuyOrNot = (GameObject)Instantiate(Resources.Load("Prefab/BUYORNOT"));
		BuyOrNot.transform.SetParent(GameObject.Find("Main_panel").transform);
		// The local position and scale are copied from the prefab after parenting, for the same
		// reason as with the skin-23 overlays.
		BuyOrNot.transform.localPosition = BuyOrNot_r.transform.localPosition;
		BuyOrNot.transform.localScale = BuyOrNot_r.transform.localScale;
	}

	/// <summary>
	/// These five static lists are shared by every Interior instance, one for each of the Room0 to
	/// Room4 keys. No method here reads or writes them.
	/// </summary>
	public static List<int> Room0_RM_N = new List<int>();
	public static List<int> Room1_RM_N = new List<int>();
	public static List<int> Room2_RM_N = new List<int>();
	public static List<int> Room3_RM_N = new List<int>();
	public static List<int> Room4_RM_N = new List<int>();
}
