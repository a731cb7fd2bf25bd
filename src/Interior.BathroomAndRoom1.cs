using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;


public partial class Interior : MonoBehaviour 
{
    /// <summary>
    /// Handler for the bathroom tab: NowSelectRoom becomes 1, room_btn[1] and thum_furni[2] are
    /// highlighted, the room-mate text and the support image are hidden, and the gray state of the
    /// paid items comes from the Skin_Toilet_* and Skin_Wallpaper_toilet_* flags.
    /// </summary>
    public void btn_bathroom_room()
    {
        // Both handlers set SelectDecoType to 2, so choosing either room gives the same decoration
        // mode.
        SelectDecoType = 2;

        // Both buy buttons are hidden when the room changes, so a buy button from the previous
        // room cannot stay visible.
        Btn_Buy.SetActive(false);
        Btn_Buy_inapp.SetActive(false);
        // GameObject.Find returns null when no object named BGM_cont exists, and the GetComponent
        // call then throws, which stops the rest of this handler.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // The clear call comes before the activation on the next line; in the other order the
        // clear could hide the mark that was just set. Toilet_Wall_N is used directly as an index,
        // so it must be below wallpaper_img_check.Length.
        SetFalse_WallPaperCheck();
        wallpaper_img_check[IDOLHOME.Toilet_Wall_N].SetActive(true);

        // The same clear-then-mark order applies to furniture; Toilet_Fur_N must be a valid index
        // into furniture_img_check.
        SetFalse_FurnCheck();
        furniture_img_check[IDOLHOME.Toilet_Fur_N].SetActive(true);

        window_other.SetActive(true);
        window_home.SetActive(false);  

        btn_wallpaper();
        RoomMateGray();

        NowSelectRoom = 1;


        thum_furni[0].SetActive(false);
        thum_furni[1].SetActive(false);
        thum_furni[2].SetActive(true);
        thum_furni[3].SetActive(false);


        // Each pass sets every tab to "_35_5" and then sets tab 1 to "_35", so after the loop only
        // room_btn[1] has the "_35" sprite. This needs at least two tabs; with none, the loop body
        // never runs and no sprite changes.
        for (int i = 0; i < room_btn.Length; i++)
        {
            room_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35_5");
            room_btn[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35");
        }


        // Wall 13 is the only wall shown through an animator controller. Every other wall number N
        // loads the static sprite "Home/toilet_N", so N = 4 gives "Home/toilet_4".
        if (IDOLHOME.Toilet_Wall_N == 13)
        {
            Thumnail_Img.GetComponent<Animator>().enabled = true;
            Thumnail_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Home/toilet_13_wall") as RuntimeAnimatorController;
            Thumnail_Img.SetNativeSize();
        }
        else
        {
            // The Animator is turned off before the static sprite is set, so the controller left
            // from wall 13 no longer drives the image.
            Thumnail_Img.GetComponent<Animator>().enabled = false;
            Thumnail_Img.sprite = Resources.Load<Sprite>("Home/toilet_" + IDOLHOME.Toilet_Wall_N.ToString());
            Thumnail_Img.SetNativeSize();
        }


        Thumnail_Img.SetNativeSize();



        roommate_text.gameObject.SetActive(false);

        // Only slots 0 to 6 get the bathroom's "icon_177_" sprites. Slots 5 to 13 are then tinted
        // below, so wallpaper_img needs at least 14 entries.
        wallpaper_img[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_177_0");
        wallpaper_img[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_177_1");
        wallpaper_img[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_177_2");
        wallpaper_img[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_177_3");
        wallpaper_img[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_177_4");
        wallpaper_img[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_177_5");
        wallpaper_img[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_177_6");


        SetThum_furni_Img();


        

        // The bathroom hides the support image, while btn_room1 calls SetSupport at the same step.
        GetComponent<Interior_Support>().SupportImg.gameObject.SetActive(false);


        Debug.Log("Skin_Toilet_21Skin_Toilet_21" + Skin_Toilet_21);



        // A flag of 0 draws the item gray and shows its price object; any other value, including a
        // negative one, draws it white and hides the price. Furniture flags 20 to 23 map to
        // furniture_img[20..23] with the same index.
        if (Skin_Toilet_20 == 0)
        {
            furniture_img[20].GetComponent<Image>().color = Color.gray;

            Fun_Price_Obj_20.SetActive(true);
        }
        else
        {
            furniture_img[20].GetComponent<Image>().color = Color.white;

            Fun_Price_Obj_20.SetActive(false);
        }
        if (Skin_Toilet_21 == 0)
        {
            furniture_img[21].GetComponent<Image>().color = Color.gray;

            Fun_Price_Obj_21.SetActive(true);
        }
        else
        {
            furniture_img[21].GetComponent<Image>().color = Color.white;

            Fun_Price_Obj_21.SetActive(false);
        }
        if (Skin_Toilet_22 == 0)
        {
            furniture_img[22].GetComponent<Image>().color = Color.gray;

            Fun_Price_Obj_22.SetActive(true);
        }
        else
        {
            furniture_img[22].GetComponent<Image>().color = Color.white;

            Fun_Price_Obj_22.SetActive(false);
        }
        if (Skin_Toilet_23 == 0)
        {
            furniture_img[23].GetComponent<Image>().color = Color.gray;

            Fun_Price_Obj_23.SetActive(true);
        }
        else
        {
            furniture_img[23].GetComponent<Image>().color = Color.white;

            Fun_Price_Obj_23.SetActive(false);
        }




        // Wallpaper flags map to slot number minus 15: Skin_Wallpaper_toilet_20 goes to
        // wallpaper_img[5], and Skin_Wallpaper_toilet_28 goes to wallpaper_img[13]. The
        // Wallpaper_Price_Obj_* objects keep the flag number.
        if (Skin_Wallpaper_toilet_20 == 0)
        {
            wallpaper_img[5].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_20.SetActive(true);
        }
        else
        {
            wallpaper_img[5].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_20.SetActive(false);
        }
        if (Skin_Wallpaper_toilet_21 == 0)
        {
            wallpaper_img[6].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_21.SetActive(true);
        }
        else
        {
            wallpaper_img[6].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_21.SetActive(false);
        }
        if (Skin_Wallpaper_toilet_22 == 0)
        {
            wallpaper_img[7].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_22.SetActive(true);
        }
        else
        {
            wallpaper_img[7].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_22.SetActive(false);
        }
        if (Skin_Wallpaper_toilet_23 == 0)
        {
            wallpaper_img[8].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_23.SetActive(true);
        }
        else
        {
            wallpaper_img[8].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_23.SetActive(false);
        }
        // Flag 24 is an example: 24 - 15 = 9, so Skin_Wallpaper_toilet_24 tints wallpaper_img[9]
        // and toggles Wallpaper_Price_Obj_24.
        if (Skin_Wallpaper_toilet_24 == 0)
        {
            wallpaper_img[9].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_24.SetActive(true);
        }
        else
        {
            wallpaper_img[9].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_24.SetActive(false);
        }
        if (Skin_Wallpaper_toilet_25 == 0)
        {
            wallpaper_img[10].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_25.SetActive(true);
        }
        else
        {
            wallpaper_img[10].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_25.SetActive(false);
        }
        if (Skin_Wallpaper_toilet_26 == 0)
        {
            wallpaper_img[11].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_26.SetActive(true);
        }
        else
        {
            wallpaper_img[11].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_26.SetActive(false);
        }
        if (Skin_Wallpaper_toilet_27 == 0)
        {
            wallpaper_img[12].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_27.SetActive(true);
        }
        else
        {
            wallpaper_img[12].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_27.SetActive(false);
        }
        if (Skin_Wallpaper_toilet_28 == 0)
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

    /// <summary>
    /// Resizes Thumnail_Img to the native size of its current sprite. It takes no parameters, so
    /// name-based calls such as MonoBehaviour.Invoke can target it.
    /// </summary>
    public void InvokeSetNavtive()
    {
        Thumnail_Img.SetNativeSize();
    }



    /// <summary>
    /// Handler for the first room tab: NowSelectRoom becomes 2, room_btn[2] and thum_furni[3] are
    /// highlighted, the room-mate text is shown, and the gray state comes from the Skin_Room_* and
    /// Skin_Wallpaper_room_* flags.
    /// </summary>
    public void btn_room1()
    {
        SelectDecoType = 2;


        Btn_Buy.SetActive(false);
        Btn_Buy_inapp.SetActive(false);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        SetFalse_WallPaperCheck();
        // Room0_Wall_N and Room0_Fur_N are used directly as indexes, so they must fit
        // wallpaper_img_check and furniture_img_check.
        wallpaper_img_check[IDOLHOME.Room0_Wall_N].SetActive(true);

        SetFalse_FurnCheck();
        furniture_img_check[IDOLHOME.Room0_Fur_N].SetActive(true);

        // Only this handler turns the room-mate text on; btn_bathroom_room turns it off, so
        // switching tabs keeps it in step.
        roommate_text.gameObject.SetActive(true);

        window_other.SetActive(true);
        window_home.SetActive(false);


        thum_furni[0].SetActive(false);
        thum_furni[1].SetActive(false);
        thum_furni[2].SetActive(false);
        thum_furni[3].SetActive(true);

        btn_wallpaper();
        RoomMateWhite();

        NowSelectRoom = 2;


        // Same tab loop as in the bathroom handler, but here only room_btn[2] ends up with "_35",
        // so at least three tabs are needed.
        for (int i = 0; i < room_btn.Length; i++)
        {
            room_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35_5");
            room_btn[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35");
        }

        // Wall 13 again selects an animator controller, "Home/room_13_wall". Any other N loads the
        // sprite "Home/room_N", for example N = 7 gives "Home/room_7".
        if (IDOLHOME.Room0_Wall_N == 13)
        {
            Thumnail_Img.GetComponent<Animator>().enabled = true;
            Thumnail_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Home/room_13_wall") as RuntimeAnimatorController;
        }
        else
        {
            Thumnail_Img.GetComponent<Animator>().enabled = false;
            Thumnail_Img.sprite = Resources.Load<Sprite>("Home/room_" + IDOLHOME.Room0_Wall_N.ToString());
        }

        // This single resize after the branch covers both the animated and the static thumbnail.
        Thumnail_Img.SetNativeSize();


        // The room-mate thumbnail is refreshed only for this room; the bathroom handler calls
        // RoomMateGray instead.
        SetRoomMateThumnail();

        // The "icon_176_" set replaces the bathroom's "icon_177_" sprites in slots 0 to 6, since
        // both rooms share the wallpaper_img slots.
        wallpaper_img[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_0");
        wallpaper_img[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_1");
        wallpaper_img[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_2");
        wallpaper_img[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_3");
        wallpaper_img[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_4");
        wallpaper_img[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_5");
        wallpaper_img[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_176_6");


        SetThum_furni_Img();



        // This room shows the support content through SetSupport, where the bathroom hides
        // SupportImg.
        GetComponent<Interior_Support>().SetSupport();



        // Same 0-means-gray rule as the bathroom, but read from the Skin_Room_* flags. Because the
        // price objects are shared, each room switch writes their state again from the new room's
        // flags.
        if (Skin_Room_20 == 0)
        {
            furniture_img[20].GetComponent<Image>().color = Color.gray;

            Fun_Price_Obj_20.SetActive(true);
        }
        else
        {
            furniture_img[20].GetComponent<Image>().color = Color.white;

            Fun_Price_Obj_20.SetActive(false);
        }
        if (Skin_Room_21 == 0)
        {
            furniture_img[21].GetComponent<Image>().color = Color.gray;

            Fun_Price_Obj_21.SetActive(true);
        }
        else
        {
            furniture_img[21].GetComponent<Image>().color = Color.white;

            Fun_Price_Obj_21.SetActive(false);
        }
        if (Skin_Room_22 == 0)
        {
            furniture_img[22].GetComponent<Image>().color = Color.gray;

            Fun_Price_Obj_22.SetActive(true);
        }
        else
        {
            furniture_img[22].GetComponent<Image>().color = Color.white;

            Fun_Price_Obj_22.SetActive(false);
        }
        if (Skin_Room_23 == 0)
        {
            furniture_img[23].GetComponent<Image>().color = Color.gray;

            Fun_Price_Obj_23.SetActive(true);
        }
        else
        {
            furniture_img[23].GetComponent<Image>().color = Color.white;

            Fun_Price_Obj_23.SetActive(false);
        }





        // The wallpaper slot is again flag number minus 15, so Skin_Wallpaper_room_20 to 28 cover
        // wallpaper_img[5] to wallpaper_img[13].
        if (Skin_Wallpaper_room_20 == 0)
        {
            wallpaper_img[5].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_20.SetActive(true);
        }
        else
        {
            wallpaper_img[5].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_20.SetActive(false);
        }
        if (Skin_Wallpaper_room_21 == 0)
        {
            wallpaper_img[6].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_21.SetActive(true);
        }
        else
        {
            wallpaper_img[6].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_21.SetActive(false);
        }
        if (Skin_Wallpaper_room_22 == 0)
        {
            wallpaper_img[7].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_22.SetActive(true);
        }
        else
        {
            wallpaper_img[7].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_22.SetActive(false);
        }
        if (Skin_Wallpaper_room_23 == 0)
        {
            wallpaper_img[8].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_23.SetActive(true);
        }
        else
        {
            wallpaper_img[8].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_23.SetActive(false);
        }
        if (Skin_Wallpaper_room_24 == 0)
        {
            wallpaper_img[9].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_24.SetActive(true);
        }
        else
        {
            wallpaper_img[9].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_24.SetActive(false);
        }
        if (Skin_Wallpaper_room_25 == 0)
        {
            wallpaper_img[10].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_25.SetActive(true);
        }
        else
        {
            wallpaper_img[10].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_25.SetActive(false);
        }
        if (Skin_Wallpaper_room_26 == 0)
        {
            wallpaper_img[11].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_26.SetActive(true);
        }
        else
        {
            wallpaper_img[11].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_26.SetActive(false);
        }
        if (Skin_Wallpaper_room_27 == 0)
        {
            wallpaper_img[12].GetComponent<Image>().color = Color.gray;

            Wallpaper_Price_Obj_27.SetActive(true);
        }
        else
        {
            wallpaper_img[12].GetComponent<Image>().color = Color.white;

            Wallpaper_Price_Obj_27.SetActive(false);
        }
        // Flag 28 is the last one: 28 - 15 = 13, so wallpaper_img must hold at least 14 entries,
        // or this line throws IndexOutOfRangeException.
        if (Skin_Wallpaper_room_28 == 0)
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
