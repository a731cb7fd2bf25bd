/*
 * Handles the buttons that pick furniture items 17 to 22 for the room currently shown. Each
 * handler saves the chosen item number in PlayerPrefs under keys suffixed with
 * IdolGroup.NowGroup_N, so each group keeps its own choice. It then moves the check marker in
 * furniture_img_check to that item and calls btn_ApplyInterior. Items 17 to 19 are applied with no
 * ownership test. Items 20 to 22 first test a per-room Skin_* field. When that field is 0, the
 * handler only shows the buy button and a thumbnail preview, and nothing is saved.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using LitJson;
using UnityEngine.UI;

public partial class Interior : MonoBehaviour
{
    /// <summary>
    /// Handler for item 17. NowSelectRoom picks which key pair gets written: 0 is the living area,
    /// 1 the toilet, and 2 to 6 map to the Room0 to Room4 keys. Any other value writes no keys, but
    /// the marker and apply steps below still run.
    /// </summary>
    public void btn_Fur_17()
    {
        // The click sound comes first. If no object named BGM_cont exists, Find returns null and
        // this line throws before any state changes.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Item 17 needs no purchase, so the buy button is hidden whatever state an earlier tap on
        // a locked item left it in.
        Btn_Buy.SetActive(false);

        // These are separate ifs rather than else-ifs. Since NowSelectRoom holds one value, at
        // most one block writes keys.
        if (NowSelectRoom == 0)
        {
            // Room 0 stores the same number under two keys, Kitchen and TV. Anything reading
            // either key sees item 17.
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 17);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 17);
            // The Select key is set to 1 next to the item number as a flag for this room and
            // group. Nothing in this file ever writes another value to it.
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);
        }
        // Room 1 has its own Toilet key pair. It does not share the Room0 to Room4 keys.
        if (NowSelectRoom == 1)
        {
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 17);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 2)
        {
            // Room indices are offset by two from key names. For example, with NowGroup_N = 2 and
            // NowSelectRoom = 3, tapping item 18 writes "Room1_Fur_N2" = 18 and
            // "Fur_Room1_Select2" = 1.
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 17);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 17);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 17);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 17);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 17);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);
        }

        // SetFalse_FurnCheck runs before the item 17 marker is switched on. Whatever it turns off,
        // this marker ends up active.
        SetFalse_FurnCheck();
        furniture_img_check[17].SetActive(true);

        // The keys above are written before this call. Any read of them inside btn_ApplyInterior
        // sees item 17 already saved.
        btn_ApplyInterior();
    }

    /// <summary>
    /// Same flow as item 17 with the value 18: sound, hide the buy button, write the room's keys,
    /// move the marker, apply.
    /// </summary>
    public void btn_Fur_18()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);

        if (NowSelectRoom == 0)
        {
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 18);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 18);
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 1)
        {
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 18);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 2)
        {
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 18);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 18);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 18);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 18);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 18);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        furniture_img_check[18].SetActive(true);

        btn_ApplyInterior();
    }

    /// <summary>
    /// Same flow as items 17 and 18 with the value 19. This is the last item in the file applied
    /// without checking ownership.
    /// </summary>
    public void btn_Fur_19()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);

        if (NowSelectRoom == 0)
        {
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 19);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 19);
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 1)
        {
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 19);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 2)
        {
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 19);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 19);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 19);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 19);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 19);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        furniture_img_check[19].SetActive(true);

        btn_ApplyInterior();
    }

    /// <summary>
    /// Item 20 can be locked. For each room, a Skin_* field of 0 leads to a preview and the buy
    /// button. Any other value applies the item the way items 17 to 19 do. Unlike the other
    /// handlers, this one plays the click sound at the end.
    /// </summary>
    public void btn_Fur_20()
    {
        // Each room block holds two branches, a locked branch and an owned branch. If
        // NowSelectRoom is outside 0 to 6, no block runs and only the closing sound plays.
        if (NowSelectRoom == 0)
        {
            // The living area checks its own flag, Skin_Living_20. Only an exact 0 counts as
            // locked; any nonzero value counts as owned.
            if (Skin_Living_20 == 0)
            {
                // Locked path: the buy button is shown and nothing is written to PlayerPrefs, so
                // the saved item for this room stays as it was.
                Btn_Buy.SetActive(true);
                // The item number is kept in NowSelectFurniture before SetThum_furni_ImgTEST runs,
                // so that method and later code can tell which item is on offer.
                NowSelectFurniture = 20;
                SetThum_furni_ImgTEST();
            }
            else
            {
                // Owned path: the buy button is hidden again in case an earlier tap on a locked
                // item showed it.
                Btn_Buy.SetActive(false);

                // The item's image is set to Color.white. Its price object is also hidden so the
                // tile no longer shows a price once the item is owned.
                furniture_img[20].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_20.SetActive(false);

                // These are the same two living-area keys items 17 to 19 write, now with 20.
                PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 20);
                PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 20);
                PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);

                // The marker and apply steps sit inside the owned branch only. A locked tap leaves
                // the current marker and interior unchanged.
                SetFalse_FurnCheck();
                furniture_img_check[20].SetActive(true);

                btn_ApplyInterior();
            }
        }
        // The toilet room checks Skin_Toilet_20, a flag separate from the living area's.
        if (NowSelectRoom == 1)
        {
            if (Skin_Toilet_20 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 20;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[20].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_20.SetActive(false);

                PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 20);
                PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[20].SetActive(true);

                btn_ApplyInterior();
            }
        }
        // Rooms 2 to 6 all test the same field, Skin_Room_20. A nonzero value there unlocks item
        // 20 in all five rooms, though each room still writes only its own key pair.
        if (NowSelectRoom == 2)
        {
            // Locked for the rooms sharing Skin_Room_20: preview only. Room0's keys stay
            // untouched.
            if (Skin_Room_20 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 20;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[20].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_20.SetActive(false);

                PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 20);
                PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[20].SetActive(true);

                btn_ApplyInterior();
            }
        }
        // NowSelectRoom 3 writes the Room1 keys and still tests Skin_Room_20.
        if (NowSelectRoom == 3)
        {
            if (Skin_Room_20 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 20;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[20].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_20.SetActive(false);

                PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 20);
                PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[20].SetActive(true);

                btn_ApplyInterior();
            }
        }
        if (NowSelectRoom == 4)
        {
            if (Skin_Room_20 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 20;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[20].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_20.SetActive(false);

                PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 20);
                PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[20].SetActive(true);

                btn_ApplyInterior();
            }
        }
        if (NowSelectRoom == 5)
        {
            if (Skin_Room_20 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 20;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[20].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_20.SetActive(false);

                PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 20);
                PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[20].SetActive(true);

                btn_ApplyInterior();
            }
        }
        // NowSelectRoom 6 is the last room handled and maps to the Room4 keys.
        if (NowSelectRoom == 6)
        {
            if (Skin_Room_20 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 20;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[20].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_20.SetActive(false);

                PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 20);
                PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[20].SetActive(true);

                btn_ApplyInterior();
            }
        }

        // The sound plays after the room blocks, so on the owned path btn_ApplyInterior has
        // already run. If BGM_cont is missing, the throw comes after the keys are saved.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
    }

    /// <summary>
    /// Item 21 follows item 20's locked/owned flow, with the click sound at the start like items 17
    /// to 19.
    /// </summary>
    public void btn_Fur_21()
    {
        // Playing the sound first means a tap gets audio feedback on both the locked and the owned
        // path.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (NowSelectRoom == 0)
        {
            // Skin_Living_21 == 0 means locked for the living area. Only then are the buy button
            // and preview shown.
            if (Skin_Living_21 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 21;
                SetThum_furni_ImgTEST();
            }
            else
            {
                // Owned: hide the buy button and the price object for 21, tint the tile white,
                // then save 21 under both living-area keys.
                Btn_Buy.SetActive(false);

                furniture_img[21].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_21.SetActive(false);

                PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 21);
                PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 21);
                PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[21].SetActive(true);

                btn_ApplyInterior();
            }
        }
        // The toilet room tests Skin_Toilet_21, separate from Skin_Living_21.
        if (NowSelectRoom == 1)
        {
            if (Skin_Toilet_21 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 21;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[21].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_21.SetActive(false);

                PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 21);
                PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[21].SetActive(true);

                btn_ApplyInterior();
            }
        }
        // Rooms 2 to 6 share Skin_Room_21, so one nonzero value unlocks item 21 in all five.
        if (NowSelectRoom == 2)
        {
            if (Skin_Room_21 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 21;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[21].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_21.SetActive(false);

                PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 21);
                PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[21].SetActive(true);

                btn_ApplyInterior();
            }
        }
        // Room index 3 writes "Room1_Fur_N" plus the group number, matching the offset-by-two
        // mapping used throughout.
        if (NowSelectRoom == 3)
        {
            if (Skin_Room_21 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 21;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[21].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_21.SetActive(false);

                PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 21);
                PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[21].SetActive(true);

                btn_ApplyInterior();
            }
        }
        if (NowSelectRoom == 4)
        {
            if (Skin_Room_21 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 21;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[21].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_21.SetActive(false);

                PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 21);
                PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[21].SetActive(true);

                btn_ApplyInterior();
            }
        }
        if (NowSelectRoom == 5)
        {
            if (Skin_Room_21 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 21;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[21].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_21.SetActive(false);

                PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 21);
                PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[21].SetActive(true);

                btn_ApplyInterior();
            }
        }
        // The last room block for item 21. After it, no fallback handles a NowSelectRoom outside 0
        // to 6.
        if (NowSelectRoom == 6)
        {
            if (Skin_Room_21 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 21;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[21].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_21.SetActive(false);

                PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 21);
                PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[21].SetActive(true);

                btn_ApplyInterior();
            }
        }
    }

    /// <summary>
    /// Item 22 has the same structure as item 21: sound first, then one ownership test per room.
    /// The locked path stores 22 in NowSelectFurniture and the owned path saves 22.
    /// </summary>
    public void btn_Fur_22()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Only the block matching NowSelectRoom runs. Each block touches only the Fun_Price_Obj_22
        // and index 22 entries of furniture_img and furniture_img_check.
        if (NowSelectRoom == 0)
        {
            if (Skin_Living_22 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 22;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[22].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_22.SetActive(false);

                PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 22);
                PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 22);
                PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[22].SetActive(true);

                btn_ApplyInterior();
            }
        }
        if (NowSelectRoom == 1)
        {
            // The toilet room checks Skin_Toilet_22. A 0 here only shows the buy button and the
            // preview.
            if (Skin_Toilet_22 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 22;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[22].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_22.SetActive(false);

                PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 22);
                PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[22].SetActive(true);

                btn_ApplyInterior();
            }
        }
        if (NowSelectRoom == 2)
        {
            // Skin_Room_22 gates rooms 2 through 6 together.
            if (Skin_Room_22 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 22;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[22].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_22.SetActive(false);

                PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 22);
                PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[22].SetActive(true);

                btn_ApplyInterior();
            }
        }
        if (NowSelectRoom == 3)
        {
            if (Skin_Room_22 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 22;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[22].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_22.SetActive(false);

                PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 22);
                PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[22].SetActive(true);

                btn_ApplyInterior();
            }
        }
        if (NowSelectRoom == 4)
        {
            if (Skin_Room_22 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 22;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[22].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_22.SetActive(false);

                PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 22);
                PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[22].SetActive(true);

                btn_ApplyInterior();
            }
        }
        if (NowSelectRoom == 5)
        {
            if (Skin_Room_22 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 22;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[22].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_22.SetActive(false);

                PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 22);
                PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[22].SetActive(true);

                btn_ApplyInterior();
            }
        }
        // NowSelectRoom 6 maps to the Room4 keys. A nonzero Skin_Room_22 lets this room save 22
        // just like rooms 2 to 5.
        if (NowSelectRoom == 6)
        {
            if (Skin_Room_22 == 0)
            {
                Btn_Buy.SetActive(true);
                NowSelectFurniture = 22;
                SetThum_furni_ImgTEST();
            }
            else
            {
                Btn_Buy.SetActive(false);

                furniture_img[22].GetComponent<Image>().color = Color.white;
                Fun_Price_Obj_22.SetActive(false);

                // With NowGroup_N = 1, this writes "Room4_Fur_N1" = 22 and "Fur_Room4_Select1" = 1
                // before the marker moves and the interior is applied.
                PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 22);
                PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);

                SetFalse_FurnCheck();
                furniture_img_check[22].SetActive(true);

                btn_ApplyInterior();
            }
        }
    }
}
