/*
 * Sets up the home interior screen when it starts. It fills the on-screen labels from the shared
 * text table in the saved language, then loads home and room levels, per-group wallpaper indices
 * and skin values from PlayerPrefs. It unlocks room and wallpaper buttons by home level and runs
 * the furniture, wallpaper and roommate setup routines in a fixed order. set_img_wallpaper shows
 * one wallpaper thumbnail set per home-level band and reads the instance home_lv, so Start must
 * load that field before calling it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Interior : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The language key comes from PlayerPrefs as a string and is used as the column for every
        // text lookup below. Text_cont is found by name and its CustomProcess_2 runs before any
        // row of text_controll.data is read, so both lines must stay ahead of the label
        // assignments.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Each label reads text_controll.data by row number, then by the language key. The "{0}"
        // format only turns the entry into a string.
        interior_text.text = string.Format("{0}", text_controll.data[1435][setting_controll.lang_int]); ; // "우리집 인테리어";
        living_Text.text = string.Format("{0}", text_controll.data[1429][setting_controll.lang_int]); ;//"거실";
        bath_text.text = string.Format("{0}", text_controll.data[1431][setting_controll.lang_int]); ;//"욕실";
        // The five room labels share row 1432 and differ only in the digit the format appends. For
        // example, if that row held "Room", these lines would give "Room1" through "Room5".
        room1_text.text = string.Format("{0}1", text_controll.data[1432][setting_controll.lang_int]); ;//"방1";
        room2_text.text = string.Format("{0}2", text_controll.data[1432][setting_controll.lang_int]); ;//"방2";
        room3_text.text = string.Format("{0}3", text_controll.data[1432][setting_controll.lang_int]); ;//"방3";
        room4_text.text = string.Format("{0}4", text_controll.data[1432][setting_controll.lang_int]); ;//"방4";
        room5_text.text = string.Format("{0}5", text_controll.data[1432][setting_controll.lang_int]); ;//"방5";
        roommate_text.text = string.Format("{0}", text_controll.data[1436][setting_controll.lang_int]); ;//"룸메이트";
        wallpaper_text.text = string.Format("{0}", text_controll.data[1437][setting_controll.lang_int]); ;//"벽지";
        furniture_text.text = string.Format("{0}", text_controll.data[1438][setting_controll.lang_int]); ;//"가구";
        decorating_text.text = string.Format("{0}", text_controll.data[1449][setting_controll.lang_int]); ;//"채팅하기";
        deployment_text.text = string.Format("{0}", text_controll.data[1424][setting_controll.lang_int]); ;//"이동";

        home_skin_text.text = string.Format("{0}", text_controll.data[1454][setting_controll.lang_int]); ;//"홈 스킨";
        pet_text.text = string.Format("{0}", text_controll.data[1455][setting_controll.lang_int]); ;//"펫";

        
        // This reads row 17, far from the 14xx rows used for the other labels, so moving rows in
        // the text table affects this line separately.
        Btn_Buy_T.text = string.Format("{0}", text_controll.data[17][setting_controll.lang_int]); ;//"확인";

        SelectIdolPanel_Title_t.text = string.Format("{0}",text_controll.data[440][setting_controll.lang_int]);//"이동시키고 싶은 유닛을 선택하세요.";
        SelectIdolPanel_Btn_t.text = string.Format("{0}",text_controll.data[314][setting_controll.lang_int]);//"완료";

        // Every level defaults to 1 when its key has never been saved. These keys have no group
        // suffix, so all groups share the same levels.
        home_lv = PlayerPrefs.GetInt("home_lv", 1);
        living_lv = PlayerPrefs.GetInt("living_lv", 1);
        kitchen_lv = PlayerPrefs.GetInt("kitchen_lv", 1);
        bathroom_lv = PlayerPrefs.GetInt("bathroom_lv", 1);
        room1_lv = PlayerPrefs.GetInt("room1_lv", 1);
        room2_lv = PlayerPrefs.GetInt("room2_lv", 1);
        room3_lv = PlayerPrefs.GetInt("room3_lv", 1);
        room4_lv = PlayerPrefs.GetInt("room4_lv", 1);
        room5_lv = PlayerPrefs.GetInt("room5_lv", 1);

        /////벽지 N 값 입력////
        IDOLHOME.Living_Wall_N = PlayerPrefs.GetInt("Living_Wall_N" + IdolGroup.NowGroup_N, 0);
        // Wallpaper indices are stored per group: the key is the name plus IdolGroup.NowGroup_N,
        // so group 2 reads "Living_Wall_N2". An index defaults to 0 when nothing is saved.
        // Living_Wall_N is later used directly as an index into wallpaper_img_check.
        IDOLHOME.Toilet_Wall_N = PlayerPrefs.GetInt("Toilet_Wall_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room0_Wall_N = PlayerPrefs.GetInt("Room0_Wall_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room1_Wall_N = PlayerPrefs.GetInt("Room1_Wall_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room2_Wall_N = PlayerPrefs.GetInt("Room2_Wall_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room3_Wall_N = PlayerPrefs.GetInt("Room3_Wall_N" + IdolGroup.NowGroup_N, 0);
        IDOLHOME.Room4_Wall_N = PlayerPrefs.GetInt("Room4_Wall_N" + IdolGroup.NowGroup_N, 0);

        // The same level keys are loaded a second time into the IDOLHOME statics. The unlock
        // checks below read IDOLHOME.home_lv, while set_img_wallpaper reads this class's own
        // home_lv, so both copies must hold the same value.
        IDOLHOME.home_lv = PlayerPrefs.GetInt("home_lv", 1);
        IDOLHOME.living_lv = PlayerPrefs.GetInt("living_lv", 1);
        IDOLHOME.kitchen_lv = PlayerPrefs.GetInt("kitchen_lv", 1);
        IDOLHOME.bathroom_lv = PlayerPrefs.GetInt("bathroom_lv", 1);
        IDOLHOME.room1_lv = PlayerPrefs.GetInt("room1_lv", 1);
        IDOLHOME.room2_lv = PlayerPrefs.GetInt("room2_lv", 1);
        IDOLHOME.room3_lv = PlayerPrefs.GetInt("room3_lv", 1);
        IDOLHOME.room4_lv = PlayerPrefs.GetInt("room4_lv", 1);
        IDOLHOME.room5_lv = PlayerPrefs.GetInt("room5_lv", 1);

        // Skin values default to 0 and, unlike the wall indices, have no group suffix. The numbers
        // 20–23 for room skins and 20–28 for wallpaper skins are part of the key names.
        Skin_Living_20 = PlayerPrefs.GetInt("Skin_Living_20", 0);
        Skin_Toilet_20 = PlayerPrefs.GetInt("Skin_Toilet_20", 0);
        Skin_Room_20 = PlayerPrefs.GetInt("Skin_Room_20", 0);

        Skin_Living_21 = PlayerPrefs.GetInt("Skin_Living_21", 0);
        Skin_Toilet_21 = PlayerPrefs.GetInt("Skin_Toilet_21", 0);
        Skin_Room_21 = PlayerPrefs.GetInt("Skin_Room_21", 0);

        Skin_Living_22 = PlayerPrefs.GetInt("Skin_Living_22", 0);
        Skin_Toilet_22 = PlayerPrefs.GetInt("Skin_Toilet_22", 0);
        Skin_Room_22 = PlayerPrefs.GetInt("Skin_Room_22", 0);

        Skin_Living_23 = PlayerPrefs.GetInt("Skin_Living_23", 0);
        Skin_Toilet_23 = PlayerPrefs.GetInt("Skin_Toilet_23", 0);
        Skin_Room_23 = PlayerPrefs.GetInt("Skin_Room_23", 0);

        Skin_Wallpaper_living_20 = PlayerPrefs.GetInt("Skin_Wallpaper_living_20", 0);
        Skin_Wallpaper_toilet_20 = PlayerPrefs.GetInt("Skin_Wallpaper_toilet_20", 0);
        Skin_Wallpaper_room_20 = PlayerPrefs.GetInt("Skin_Wallpaper_room_20", 0);

        Skin_Wallpaper_living_21 = PlayerPrefs.GetInt("Skin_Wallpaper_living_21", 0);
        Skin_Wallpaper_toilet_21 = PlayerPrefs.GetInt("Skin_Wallpaper_toilet_21", 0);
        Skin_Wallpaper_room_21 = PlayerPrefs.GetInt("Skin_Wallpaper_room_21", 0);

        Skin_Wallpaper_living_22 = PlayerPrefs.GetInt("Skin_Wallpaper_living_22", 0);
        Skin_Wallpaper_toilet_22 = PlayerPrefs.GetInt("Skin_Wallpaper_toilet_22", 0);
        Skin_Wallpaper_room_22 = PlayerPrefs.GetInt("Skin_Wallpaper_room_22", 0);

        Skin_Wallpaper_living_23 = PlayerPrefs.GetInt("Skin_Wallpaper_living_23", 0);
        Skin_Wallpaper_toilet_23 = PlayerPrefs.GetInt("Skin_Wallpaper_toilet_23", 0);
        Skin_Wallpaper_room_23 = PlayerPrefs.GetInt("Skin_Wallpaper_room_23", 0);

        Skin_Wallpaper_living_24 = PlayerPrefs.GetInt("Skin_Wallpaper_living_24", 0);
        Skin_Wallpaper_toilet_24 = PlayerPrefs.GetInt("Skin_Wallpaper_toilet_24", 0);
        Skin_Wallpaper_room_24 = PlayerPrefs.GetInt("Skin_Wallpaper_room_24", 0);

        Skin_Wallpaper_living_25 = PlayerPrefs.GetInt("Skin_Wallpaper_living_25", 0);
        Skin_Wallpaper_toilet_25 = PlayerPrefs.GetInt("Skin_Wallpaper_toilet_25", 0);
        Skin_Wallpaper_room_25 = PlayerPrefs.GetInt("Skin_Wallpaper_room_25", 0);

        Skin_Wallpaper_living_26 = PlayerPrefs.GetInt("Skin_Wallpaper_living_26", 0);
        Skin_Wallpaper_toilet_26 = PlayerPrefs.GetInt("Skin_Wallpaper_toilet_26", 0);
        Skin_Wallpaper_room_26 = PlayerPrefs.GetInt("Skin_Wallpaper_room_26", 0);

        Skin_Wallpaper_living_27 = PlayerPrefs.GetInt("Skin_Wallpaper_living_27", 0);
        Skin_Wallpaper_toilet_27 = PlayerPrefs.GetInt("Skin_Wallpaper_toilet_27", 0);
        Skin_Wallpaper_room_27 = PlayerPrefs.GetInt("Skin_Wallpaper_room_27", 0);

        Skin_Wallpaper_living_28 = PlayerPrefs.GetInt("Skin_Wallpaper_living_28", 0);
        Skin_Wallpaper_toilet_28 = PlayerPrefs.GetInt("Skin_Wallpaper_toilet_28", 0);
        Skin_Wallpaper_room_28 = PlayerPrefs.GetInt("Skin_Wallpaper_room_28", 0);


        // Every room button first gets the "_35_5" sprite, then button 0 alone gets "_35", so
        // exactly one button looks different at startup whatever sprites the scene held.
        for (int i = 0; i < room_btn.Length; i++)
        {
            room_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35_5");
        }
        room_btn[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_35");

        // Buttons 3 to 6 start disabled. Only the home-level checks below can enable them again,
        // and a button still locked keeps whatever Image color it already had.
        room_btn[3].GetComponent<Button>().enabled = false;
        room_btn[4].GetComponent<Button>().enabled = false;
        room_btn[5].GetComponent<Button>().enabled = false;
        room_btn[6].GetComponent<Button>().enabled = false;



        // The checks are not else-if, so every threshold reached runs, and each block repeats the
        // enables of the lower ones. For example, home_lv 60 runs the 25 and 50 blocks and enables
        // buttons 3 and 4. The wallpaper buttons only get a color change here; their enabled state
        // is never touched.
        if (IDOLHOME.home_lv >= 25)
        {
            ///라이빙룸 Active
            room_btn[3].GetComponent<Button>().enabled = true;
            room_btn[3].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            wallpaper_btn[1].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
        if (IDOLHOME.home_lv >= 50)
        {
            ///욕실 Active
            room_btn[3].GetComponent<Button>().enabled = true;
            room_btn[3].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            room_btn[4].GetComponent<Button>().enabled = true;
            room_btn[4].GetComponent<Image>().color = new Color32(255, 255, 255, 255);

            wallpaper_btn[1].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            wallpaper_btn[2].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
        if (IDOLHOME.home_lv >= 75)
        {
            ///방 1 Active
            room_btn[3].GetComponent<Button>().enabled = true;
            room_btn[3].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            room_btn[4].GetComponent<Button>().enabled = true;
            room_btn[4].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            room_btn[5].GetComponent<Button>().enabled = true;
            room_btn[5].GetComponent<Image>().color = new Color32(255, 255, 255, 255);

            wallpaper_btn[1].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            wallpaper_btn[2].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            wallpaper_btn[3].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
        // At 100 or more, all four blocks run and buttons 3 through 6 are enabled and tinted
        // opaque white.
        if (IDOLHOME.home_lv >= 100)
        {
            ///방 2 Active
            room_btn[3].GetComponent<Button>().enabled = true;
            room_btn[3].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            room_btn[4].GetComponent<Button>().enabled = true;
            room_btn[4].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            room_btn[5].GetComponent<Button>().enabled = true;
            room_btn[5].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            room_btn[6].GetComponent<Button>().enabled = true;
            room_btn[6].GetComponent<Image>().color = new Color32(255, 255, 255, 255);

            wallpaper_btn[1].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            wallpaper_btn[2].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            wallpaper_btn[3].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            wallpaper_btn[4].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }

        // These setup calls run after both level copies and the wall indices are loaded, because
        // the wallpaper and furniture routines can depend on them.
        btn_deco();
        set_img_furniture();
        set_img_wallpaper();
        SetThum_furni_Img();
        btn_wallpaper();
        // Clearing all wallpaper check marks first leaves only the one switched on next. The saved
        // living-room wall index must be a valid index into wallpaper_img_check, or the next line
        // throws.
        SetFalse_WallPaperCheck(); //벽지 체크.

        wallpaper_img_check[IDOLHOME.Living_Wall_N].SetActive(true);

        // The roommate thumbnails are set before btn_living_room runs, and selecting roommates
        // happens last, after the living room is chosen.
        SetRoomMateThumnails_1();
        SetRoomMateThumnail();
        btn_living_room();
        InstantSelectIdols_RoomMate();
    }

    /// <summary>
    /// Shows wallpaper thumbnails by home-level band. Entries 0, 5 and 6 are active in every band,
    /// and entries 1 to 4 switch on at 25, 50, 75 and 100. The bands do not overlap, so exactly one
    /// block runs for any level, negative ones included. For example, home_lv 60 falls in the 50–74
    /// band and shows entries 0, 1, 2, 5 and 6.
    /// </summary>
    public void set_img_wallpaper()
    {
        // Logs the instance home_lv that picks the band, which may differ from IDOLHOME.home_lv if
        // the two copies drift apart.
        Debug.LogFormat("home_lv == {0}", home_lv);

        // Every level below 25, including 0 or a negative value, lands here.
        if (home_lv < 25)
        {
            wallpaper_img[0].SetActive(true);
            wallpaper_img[1].SetActive(false);
            wallpaper_img[2].SetActive(false);
            wallpaper_img[3].SetActive(false);
            wallpaper_img[4].SetActive(false);
            wallpaper_img[5].SetActive(true);
            wallpaper_img[6].SetActive(true);
        }
        if (home_lv >= 25 && home_lv < 50)
        {
            wallpaper_img[0].SetActive(true);
            wallpaper_img[1].SetActive(true);
            wallpaper_img[2].SetActive(false);
            wallpaper_img[3].SetActive(false);
            wallpaper_img[4].SetActive(false);
            wallpaper_img[5].SetActive(true);
            wallpaper_img[6].SetActive(true);
        }
        if (home_lv >= 50 && home_lv < 75)
        {
            wallpaper_img[0].SetActive(true);
            wallpaper_img[1].SetActive(true);
            wallpaper_img[2].SetActive(true);
            wallpaper_img[3].SetActive(false);
            wallpaper_img[4].SetActive(false);
            wallpaper_img[5].SetActive(true);
            wallpaper_img[6].SetActive(true);
        }
        if (home_lv >= 75 && home_lv < 100)
        {
            wallpaper_img[0].SetActive(true);
            wallpaper_img[1].SetActive(true);
            wallpaper_img[2].SetActive(true);
            wallpaper_img[3].SetActive(true);
            wallpaper_img[4].SetActive(false);
            wallpaper_img[5].SetActive(true);
            wallpaper_img[6].SetActive(true);
        }
        // The top band has no upper bound, so any level of 100 or more shows all seven entries.
        if (home_lv >= 100)
        {
            wallpaper_img[0].SetActive(true);
            wallpaper_img[1].SetActive(true);
            wallpaper_img[2].SetActive(true);
            wallpaper_img[3].SetActive(true);
            wallpaper_img[4].SetActive(true);
            wallpaper_img[5].SetActive(true);
            wallpaper_img[6].SetActive(true);
        }
    }
}
