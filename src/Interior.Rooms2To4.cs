/*
 * Switches the decoration screen to one of three roommate rooms when its button is pressed, and
 * rebuilds the shared UI state for that room. Each handler reads the room's saved wallpaper and
 * furniture numbers from IDOLHOME, marks them in the check lists, stores the room in
 * NowSelectRoom, highlights its tab in room_btn and shows its wallpaper in Thumnail_Img. Each one
 * then resets the same wallpaper icon sprites. It also re-tints the purchasable furniture (20 to
 * 23) and wallpaper (20 to 28) entries from Skin_ fields, which do not depend on the room. The
 * three methods run the same steps in the same order. They differ only in which IDOLHOME fields
 * they read and which room number and tab index they use.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Interior : MonoBehaviour
{
    /// <summary>
    /// Shows the room saved in IDOLHOME.Room1_Wall_N and IDOLHOME.Room1_Fur_N, records it as
    /// NowSelectRoom 3 and highlights room_btn[3]. btn_room3 and btn_room4 repeat these steps with
    /// other fields and indexes, so a change to the order here must be copied into both of them.
    /// </summary>
    public void btn_room2()
    {
        // Assigned before btn_wallpaper and the other helpers are called, so any of them that read
        // SelectDecoType already see 2.
        SelectDecoType = 2;
        // Both purchase buttons are hidden by each of these three handlers, and nothing below
        // shows them again, so they stay hidden until some other code turns them on.
        Btn_Buy.SetActive(false);
        Btn_Buy_inapp.SetActive(false);
        //버튼 사운드 재생
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // The helper runs before the saved mark is turned on, so whatever it hides cannot switch
        // off the mark lit on the next line.
        SetFalse_WallPaperCheck();
        // The saved wallpaper number is used directly as an array index, so it must lie between 0
        // and wallpaper_img_check.Length - 1; for example, Room1_Wall_N of 13 lights
        // wallpaper_img_check[13].
        wallpaper_img_check[IDOLHOME.Room1_Wall_N].SetActive(true);

        // Furniture follows the same order: the helper runs first, then Room1_Fur_N indexes
        // furniture_img_check directly and must be a valid index into it.
        SetFalse_FurnCheck();
        furniture_img_check[IDOLHOME.Room1_Fur_N].SetActive(true);


        // Showing the roommate label and the other-room window while hiding the home window puts
        // the screen into roommate-room mode rather than home mode.
        roommate_text.gameObject.SetActive(true);
        window_other.SetActive(true);
        window_home.SetActive(false);

        // Of the four furniture thumbnails, only thum_furni[3] is left visible, so the array needs
        // at least four entries.
        thum_furni[0].SetActive(false);
        thum_furni[1].SetActive(false);
        thum_furni[2].SetActive(false);
        thum_furni[3].SetActive(true);

        //벽지 버튼클릭
        btn_wallpaper();
        RoomMateWhite();

        // Assigned only after btn_wallpaper and RoomMateWhite have run, so any read of
        // NowSelectRoom inside those two calls still sees the room chosen before this click.
        NowSelectRoom = 3;

        // Each pass resets room_btn[i] to "_35_5" and then sets room_btn[3] to "_35", so tab 3
        // gets its "_35" back right after its own reset at i = 3. With six buttons, tab 3 ends on
        // "_35" and tabs 0, 1, 2, 4 and 5 end on "_35_5". room_btn needs more than three entries;
        // if it is empty the loop never runs and no tab is highlighted.
        for (int i = 0; i < room_btn.Length; i++)
        {
            room_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35_5");
            room_btn[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35");
        }

        //방3에 맞는 배경계시
        if (IDOLHOME.Room1_Wall_N == 13)
        {
            // Wallpaper 13 is shown through an animator controller instead of a still sprite, so
            // the Animator is switched on and given "Home/room_13_wall".
            Thumnail_Img.GetComponent<Animator>().enabled = true;
            Thumnail_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Home/room_13_wall");
        }
        else
        {
            // Any other wallpaper number uses a still sprite whose path is built from the number;
            // for example, Room1_Wall_N of 4 loads "Home/room_4". The Animator is disabled so that
            // a controller assigned by an earlier wallpaper-13 selection stops playing on this
            // Image.
            Thumnail_Img.GetComponent<Animator>().enabled = false;
            Thumnail_Img.sprite = Resources.Load<Sprite>("Home/room_" + IDOLHOME.Room1_Wall_N);
        }
        // Runs in both branches and sizes the Image to whatever sprite it holds at this point, so
        // thumbnails of different sizes are not stretched to the previous one's rectangle.
        Thumnail_Img.SetNativeSize();

        SetRoomMateThumnail();



        // The first seven wallpaper icons get sprites "icon_176_0" to "icon_176_6", with the index
        // matching the suffix. Icons 7 to 13 keep the sprite they already had, and further down
        // only the tint is changed for indexes 5 and up.
        wallpaper_img[0].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_0");
        wallpaper_img[1].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_1");
        wallpaper_img[2].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_2");
        wallpaper_img[3].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_3");
        wallpaper_img[4].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_4");
        wallpaper_img[5].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_5");
        wallpaper_img[6].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_6");


        //가구 채팅방 썸네일
        SetThum_furni_Img();

        // Needs an Interior_Support component on the same GameObject; it is looked up again on
        // each call rather than kept in a field.
        GetComponent<Interior_Support>().SetSupport();
        //가구 20~23 구매 여부 표시
        if (Skin_Room_20 == 0)
        {
            // A value of 0 means not owned, which gives a gray tint and a visible price object.
            // Any other value, including a negative one, counts as owned, which gives a white tint
            // and a hidden price. Skin_Room_N always maps to furniture_img[N] and Fun_Price_Obj_N,
            // so furniture_img needs at least 24 entries.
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

        // These Skin_ fields are not tied to a room, so switching between rooms shows the same
        // owned or unowned state for furniture 20 to 23.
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
        //벽지 20
        if (Skin_Wallpaper_room_20 == 0)
        {
            // A wallpaper ownership number is 15 more than its icon index: Skin_Wallpaper_room_20
            // drives wallpaper_img[5] and Skin_Wallpaper_room_28 drives wallpaper_img[13], so
            // wallpaper_img needs at least 14 entries. The rule is the same as for furniture: 0
            // means gray with the price shown.
            wallpaper_img[5].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_20.SetActive(true);
        }
        else
        {
            wallpaper_img[5].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_20.SetActive(false);
        }
        //벽지 21
        if (Skin_Wallpaper_room_21 == 0)
        {
            // Index 6 is the last icon whose sprite was reset above. Tint and sprite are separate
            // Image properties, so the colour set here does not replace the icon_176_6 sprite.
            wallpaper_img[6].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_21.SetActive(true);
        }
        else
        {
            wallpaper_img[6].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_21.SetActive(false);
        }
        //벽지 22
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
        //벽지 23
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
        //벽지 24
        if (Skin_Wallpaper_room_24 == 0)
        {
            // Following the 15 offset, Skin_Wallpaper_room_24 tints wallpaper_img[9] (24 - 15 =
            // 9).
            wallpaper_img[9].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_24.SetActive(true);
        }
        else
        {
            wallpaper_img[9].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_24.SetActive(false);
        }
        //벽지 25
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
        //벽지 26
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
        //벽지 27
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
        //벽지 28
        if (Skin_Wallpaper_room_28 == 0)
        {
            // This is the last ownership check; nothing after it touches NowSelectRoom or the
            // thumbnail.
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
    /// Same sequence as btn_room2, but it reads IDOLHOME.Room2_Wall_N and IDOLHOME.Room2_Fur_N,
    /// stores NowSelectRoom 4 and highlights room_btn[4].
    /// </summary>
    public void btn_room3()
    {
        SelectDecoType = 2;
        Btn_Buy.SetActive(false);
        Btn_Buy_inapp.SetActive(false);
        //버튼 사운드 재생
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        SetFalse_WallPaperCheck();
        // Room2_Wall_N is used as a raw index here and must be a valid position in
        // wallpaper_img_check.
        wallpaper_img_check[IDOLHOME.Room2_Wall_N].SetActive(true);

        SetFalse_FurnCheck();
        // Room2_Fur_N likewise indexes furniture_img_check directly.
        furniture_img_check[IDOLHOME.Room2_Fur_N].SetActive(true);




        roommate_text.gameObject.SetActive(true);
        window_other.SetActive(true);
        window_home.SetActive(false);

        thum_furni[0].SetActive(false);
        thum_furni[1].SetActive(false);
        thum_furni[2].SetActive(false);
        // Only thum_furni[3] stays visible, exactly as in btn_room2.
        thum_furni[3].SetActive(true);

        //벽지 버튼클릭
        btn_wallpaper();
        RoomMateWhite();

        // Set after btn_wallpaper and RoomMateWhite, as in btn_room2; any read of it inside those
        // calls sees the previous room.
        NowSelectRoom = 4;

        // The reapplied "_35" goes to room_btn[4], so after the loop tab 4 is the only highlighted
        // one; room_btn needs at least five entries.
        for (int i = 0; i < room_btn.Length; i++)
        {
            room_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35_5");
            room_btn[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35");
        }

        //방4에 맞는 배경계시
        if (IDOLHOME.Room2_Wall_N == 13)
        {
            // The wallpaper-13 branch is decided by Room2_Wall_N here, with the same controller as
            // in the other rooms.
            Thumnail_Img.GetComponent<Animator>().enabled = true;
            Thumnail_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Home/room_13_wall");
        }
        else
        {
            Thumnail_Img.GetComponent<Animator>().enabled = false;
            // For example, Room2_Wall_N of 7 loads "Home/room_7" with the Animator disabled.
            Thumnail_Img.sprite = Resources.Load<Sprite>("Home/room_" + IDOLHOME.Room2_Wall_N);
        }
        Thumnail_Img.SetNativeSize();

        SetRoomMateThumnail();



        // The icon reset is identical to btn_room2, because the icon set does not depend on which
        // room is open.
        wallpaper_img[0].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_0");
        wallpaper_img[1].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_1");
        wallpaper_img[2].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_2");
        wallpaper_img[3].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_3");
        wallpaper_img[4].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_4");
        wallpaper_img[5].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_5");
        wallpaper_img[6].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_6");


        //가구 채팅방 썸네일
        SetThum_furni_Img();

        GetComponent<Interior_Support>().SetSupport();
        //가구 20~23 구매 여부 표시
        if (Skin_Room_20 == 0)
        {
            // Furniture tints come from the same Skin_Room_20 to 23 fields as in btn_room2, so the
            // result does not change with the room chosen.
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
        //벽지 20
        if (Skin_Wallpaper_room_20 == 0)
        {
            // Wallpaper ownership 20 to 28 again maps to icons 5 to 13 through the offset of 15.
            wallpaper_img[5].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_20.SetActive(true);
        }
        else
        {
            wallpaper_img[5].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_20.SetActive(false);
        }
        //벽지 21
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
        //벽지 22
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
        //벽지 23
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
        //벽지 24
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
        //벽지 25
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
        //벽지 26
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
        //벽지 27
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
        //벽지 28
        if (Skin_Wallpaper_room_28 == 0)
        {
            // Skin_Wallpaper_room_28 drives the last icon, wallpaper_img[13].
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
        /// Same sequence again, but it reads IDOLHOME.Room3_Wall_N and IDOLHOME.Room3_Fur_N, stores
        /// NowSelectRoom 5 and highlights room_btn[5].
        /// </summary>
        public void btn_room4()
    {
        SelectDecoType = 2;
        Btn_Buy.SetActive(false);
        Btn_Buy_inapp.SetActive(false);

        //버튼 사운드 재생
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        SetFalse_WallPaperCheck();
        // Room3_Wall_N is used directly as an index and must fall within wallpaper_img_check.
        wallpaper_img_check[IDOLHOME.Room3_Wall_N].SetActive(true);

        SetFalse_FurnCheck();
        // Room3_Fur_N must fall within furniture_img_check for the same reason.
        furniture_img_check[IDOLHOME.Room3_Fur_N].SetActive(true);





        // Same switch into roommate-room mode as the other two handlers.
        roommate_text.gameObject.SetActive(true);
        window_other.SetActive(true);
        window_home.SetActive(false);

        thum_furni[0].SetActive(false);
        thum_furni[1].SetActive(false);
        thum_furni[2].SetActive(false);
        thum_furni[3].SetActive(true);

        //벽지 버튼클릭
        btn_wallpaper();
        RoomMateWhite();

        // Set after btn_wallpaper and RoomMateWhite, so those calls still see the previously
        // selected room.
        NowSelectRoom = 5;

        // The reapplied "_35" goes to room_btn[5], so room_btn needs at least six entries for this
        // loop to stay inside the array.
        for (int i = 0; i < room_btn.Length; i++)
        {
            room_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35_5");
            room_btn[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35");
        }

        //방5에 맞는 배경계시
        if (IDOLHOME.Room3_Wall_N == 13)
        {
            // The animated wallpaper is chosen when Room3_Wall_N equals 13.
            Thumnail_Img.GetComponent<Animator>().enabled = true;
            Thumnail_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Home/room_13_wall");
        }
        else
        {
            // Any other Room3_Wall_N loads the still sprite "Home/room_" followed by the number,
            // with the Animator disabled.
            Thumnail_Img.GetComponent<Animator>().enabled = false;
            Thumnail_Img.sprite = Resources.Load<Sprite>("Home/room_" + IDOLHOME.Room3_Wall_N);
        }
        Thumnail_Img.SetNativeSize();

        SetRoomMateThumnail();



        // Same room-independent icon reset for indexes 0 to 6.
        wallpaper_img[0].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_0");
        wallpaper_img[1].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_1");
        wallpaper_img[2].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_2");
        wallpaper_img[3].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_3");
        wallpaper_img[4].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_4");
        wallpaper_img[5].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_5");
        wallpaper_img[6].GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_176_6");


        //가구 채팅방 썸네일
        SetThum_furni_Img();

        // Interior_Support is looked up on this GameObject again, as in the other two handlers.
        GetComponent<Interior_Support>().SetSupport();

        //가구 20~23 구매 여부 표시
        if (Skin_Room_20 == 0)
        {
            // The ownership rule is unchanged: 0 gives gray with the price visible, and any other
            // value gives white with the price hidden.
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
        //벽지 20
        if (Skin_Wallpaper_room_20 == 0)
        {
            // Skin_Wallpaper_room_20 maps to wallpaper_img[5], the start of the 15 offset.
            wallpaper_img[5].GetComponent<Image>().color = Color.gray;
            Wallpaper_Price_Obj_20.SetActive(true);
        }
        else
        {
            wallpaper_img[5].GetComponent<Image>().color = Color.white;
            Wallpaper_Price_Obj_20.SetActive(false);
        }
        //벽지 21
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
        //벽지 22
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
        //벽지 23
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
        //벽지 24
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
        //벽지 25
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
        //벽지 26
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
        //벽지 27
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
        //벽지 28
        if (Skin_Wallpaper_room_28 == 0)
        {
            // Final check: Skin_Wallpaper_room_28 drives wallpaper_img[13] and
            // Wallpaper_Price_Obj_28.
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
