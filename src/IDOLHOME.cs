/*
 * Loads the home screen's saved state from PlayerPrefs and lays out the home view from it. Start
 * reads the language, then the wall, furniture-choice and support values keyed per idol group,
 * then the room levels. It then labels the five rooms and calls idol_home_check, SetIDOLHOME,
 * SetInterior, SetRoomMateThumnails_1 and SetFalseIDOLHOMEBtns in that order. SetIDOLHOME works
 * out the house stage from home_lv and the saved HOME_N, places or hides the ven image, swaps the
 * background sprite, adds or removes the stage-8 extras, and shows only the room images that
 * home_lv unlocks.
 */
using UnityEngine;
using UnityEngine.UI;

using System.Xml.Serialization;

using UnityEngine.Purchasing;


public partial class IDOLHOME : MonoBehaviour
{
    /// <summary>
    /// Sizes the scroll content from the BUFF_AD flag, which is also copied into the static
    /// shop_controll field for other readers. A value of 0 gives a height of 2512.3. Any other
    /// value gives 2861.7 and moves Home_List, but only when an object named IDOLHOME(Clone) exists
    /// in the scene; otherwise nothing changes.
    /// </summary>
    public void idol_home_check()
    {
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
        if(shop_controll.BUFF_AD==0)
        {
            scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(2396.7f, 2512.3f);
        }
        else
        {
            // GameObject.Find returns null when no active object has that name, and a null Unity
            // object tests false here.
            if(GameObject.Find("IDOLHOME(Clone)"))
            {
                scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(2396.7f, 2861.7f);
                GameObject.Find("Home_List").GetComponent<Transform>().localPosition = new Vector3(0f, 1682.4f, 0f);
            }
        }
    }

    /// <summary>
    /// lang_int must be loaded before CustomProcess_2 and before the room labels below, because
    /// both use it to pick text for the current language.
    /// </summary>
    public void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        _Main_controll = GameObject.Find("Main_panel").GetComponent<Main_controll>();
        // Per-group keys end with the group number, so group 2 reads "Living_Wall_N2". Each key
        // falls back to 0 when nothing has been saved.
        Living_Wall_N = PlayerPrefs.GetInt("Living_Wall_N" + IdolGroup.NowGroup_N, 0);
        Toilet_Wall_N = PlayerPrefs.GetInt("Toilet_Wall_N" + IdolGroup.NowGroup_N, 0);
        Room0_Wall_N = PlayerPrefs.GetInt("Room0_Wall_N" + IdolGroup.NowGroup_N, 0);
        Room1_Wall_N = PlayerPrefs.GetInt("Room1_Wall_N" + IdolGroup.NowGroup_N, 0);
        Room2_Wall_N = PlayerPrefs.GetInt("Room2_Wall_N" + IdolGroup.NowGroup_N, 0);
        Room3_Wall_N = PlayerPrefs.GetInt("Room3_Wall_N" + IdolGroup.NowGroup_N, 0);
        Room4_Wall_N = PlayerPrefs.GetInt("Room4_Wall_N" + IdolGroup.NowGroup_N, 0);

        
        Fur_living_Select = PlayerPrefs.GetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 0);
        Fur_Toilet_Select = PlayerPrefs.GetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 0);
        Fur_Room0_Select = PlayerPrefs.GetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 0);
        Fur_Room1_Select = PlayerPrefs.GetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 0);
        Fur_Room2_Select = PlayerPrefs.GetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 0);
        Fur_Room3_Select = PlayerPrefs.GetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 0);
        Fur_Room4_Select = PlayerPrefs.GetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 0);

        Room0_Sup = PlayerPrefs.GetString("Room0_Sup" + IdolGroup.NowGroup_N, string.Empty);
        Room1_Sup = PlayerPrefs.GetString("Room1_Sup" + IdolGroup.NowGroup_N, string.Empty);
        Room2_Sup = PlayerPrefs.GetString("Room2_Sup" + IdolGroup.NowGroup_N, string.Empty);
        Room3_Sup = PlayerPrefs.GetString("Room3_Sup" + IdolGroup.NowGroup_N, string.Empty);
        Room4_Sup = PlayerPrefs.GetString("Room4_Sup" + IdolGroup.NowGroup_N, string.Empty);

        // The level keys have no group suffix, so every group shares them. An unset level reads as
        // 1.
        home_lv = PlayerPrefs.GetInt("home_lv", 1);
        living_lv = PlayerPrefs.GetInt("living_lv", 1);
        kitchen_lv = PlayerPrefs.GetInt("kitchen_lv", 1);
        bathroom_lv = PlayerPrefs.GetInt("bathroom_lv", 1);
        room1_lv = PlayerPrefs.GetInt("room1_lv", 1);
        room2_lv = PlayerPrefs.GetInt("room2_lv", 1);
        room3_lv = PlayerPrefs.GetInt("room3_lv", 1);
        room4_lv = PlayerPrefs.GetInt("room4_lv", 1);
        room5_lv = PlayerPrefs.GetInt("room5_lv", 1);

        // A select flag of 1 means a stored furniture index is used. Any other value derives the
        // index from the room level by integer division by 5: level 1 gives 0, level 12 gives 2,
        // level 25 gives 5. Both the kitchen index and the TV index follow Fur_living_Select.
        if (Fur_living_Select == 1)
        {
            Kitchen_Fur_N = PlayerPrefs.GetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Kitchen_Fur_N =  kitchen_lv / 5;
        }


        if (Fur_living_Select == 1)
        {
            TV_Fur_N = PlayerPrefs.GetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            TV_Fur_N = living_lv / 5;
        }

        if (Fur_Toilet_Select == 1)
        {
            Toilet_Fur_N = PlayerPrefs.GetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Toilet_Fur_N = bathroom_lv / 5;
        }

        if (Fur_Room0_Select == 1)
        {
            Room0_Fur_N = PlayerPrefs.GetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Room0_Fur_N = room1_lv / 5;
        }

        if (Fur_Room1_Select == 1)
        {
            Room1_Fur_N = PlayerPrefs.GetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Room1_Fur_N = room2_lv / 5;
        }

        if (Fur_Room2_Select == 1)
        {
            Room2_Fur_N = PlayerPrefs.GetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Room2_Fur_N = room3_lv / 5;
        }

        if (Fur_Room3_Select == 1)
        {
            Room3_Fur_N = PlayerPrefs.GetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Room3_Fur_N = room4_lv / 5;
        }

        if (Fur_Room4_Select == 1)
        {
            Room4_Fur_N = PlayerPrefs.GetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Room4_Fur_N = room5_lv / 5;
        }

        // Each label is text entry 1432 in the current language with the room number 1 to 5
        // appended.
        room_1.text = string.Format("{0}1", text_controll.data[1432][setting_controll.lang_int]);
        room_2.text = string.Format("{0}2", text_controll.data[1432][setting_controll.lang_int]);
        room_3.text = string.Format("{0}3", text_controll.data[1432][setting_controll.lang_int]);
        room_4.text = string.Format("{0}4", text_controll.data[1432][setting_controll.lang_int]);
        room_5.text = string.Format("{0}5", text_controll.data[1432][setting_controll.lang_int]);

        // SetIDOLHOME re-reads the levels and furniture indices on its own, so its result reflects
        // PlayerPrefs at the moment it is called.
        idol_home_check();
        SetIDOLHOME();
        SetInterior();
        SetRoomMateThumnails_1();
        SetFalseIDOLHOMEBtns();
    }

    /// <summary>
    /// Re-reads the shared levels and recomputes the furniture indices, using the Fur_*_Select
    /// flags as last loaded by Start, since this method does not reload them. It then settles
    /// HOME_N and updates the house visuals.
    /// </summary>
    public void SetIDOLHOME()
    {
        home_lv = PlayerPrefs.GetInt("home_lv", 1);
        living_lv = PlayerPrefs.GetInt("living_lv", 1);
        kitchen_lv = PlayerPrefs.GetInt("kitchen_lv", 1);
        bathroom_lv = PlayerPrefs.GetInt("bathroom_lv", 1);
        room1_lv = PlayerPrefs.GetInt("room1_lv", 1);
        room2_lv = PlayerPrefs.GetInt("room2_lv", 1);
        room3_lv = PlayerPrefs.GetInt("room3_lv", 1);
        room4_lv = PlayerPrefs.GetInt("room4_lv", 1);
        room5_lv = PlayerPrefs.GetInt("room5_lv", 1);

        if (Fur_living_Select == 1)
        {
            Kitchen_Fur_N = PlayerPrefs.GetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Kitchen_Fur_N = kitchen_lv / 5;
        }

        if (Fur_living_Select == 1)
        {
            TV_Fur_N = PlayerPrefs.GetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            TV_Fur_N = living_lv / 5;
        }

        if (Fur_Toilet_Select == 1)
        {
            Toilet_Fur_N = PlayerPrefs.GetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Toilet_Fur_N = bathroom_lv / 5;
        }

        if (Fur_Room0_Select == 1)
        {
            Room0_Fur_N = PlayerPrefs.GetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Room0_Fur_N = room1_lv / 5;
        }

        if (Fur_Room1_Select == 1)
        {
            Room1_Fur_N = PlayerPrefs.GetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Room1_Fur_N = room2_lv / 5;
        }

        if (Fur_Room2_Select == 1)
        {
            Room2_Fur_N = PlayerPrefs.GetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Room2_Fur_N = room3_lv / 5;
        }

        if (Fur_Room3_Select == 1)
        {
            Room3_Fur_N = PlayerPrefs.GetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Room3_Fur_N = room4_lv / 5;
        }

        if (Fur_Room4_Select == 1)
        {
            Room4_Fur_N = PlayerPrefs.GetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 0);
        }
        else
        {
            Room4_Fur_N = room5_lv / 5;
        }


        // A saved HOME_N below 5 is treated as level-derived: it is recomputed from home_lv on
        // each call and saved back. A saved value of 5 or more is kept as it is. For example,
        // home_lv 60 gives 2, and any level of 100 or more gives 4.
        HOME_N = PlayerPrefs.GetInt("HOME_N" + IdolGroup.NowGroup_N, 0);
        if (HOME_N < 5)
        {
            if (home_lv < 25)
            {
                HOME_N = 0;
            }
            if (25 <= home_lv && home_lv < 50)
            {
                HOME_N = 1;
            }
            if (50 <= home_lv && home_lv < 75)
            {
                HOME_N = 2;
            }
            if (75 <= home_lv && home_lv < 100)
            {
                HOME_N = 3;
            }
            if (100 <= home_lv)
            {
                HOME_N = 4;
            }
            PlayerPrefs.SetInt("HOME_N" + IdolGroup.NowGroup_N, HOME_N);
        }

        // Stages 0, 1 and 3 share one rotation and stages 2 and 4 share the other. Each stage from
        // 0 to 4 has its own position for ven_Img.
        if (HOME_N == 0)
        {
            ven_obj.SetActive(true);
            ven_Img.transform.localPosition = new Vector3(-592f, -1359f, 0f);
            ven_Img.transform.localRotation = new Quaternion(0f, 180f, 0f, 0f);
        }

        if (HOME_N == 1)
        {
            ven_obj.SetActive(true);
            ven_Img.transform.localPosition = new Vector3(1278f, -1068f, 0f);
            ven_Img.transform.localRotation = new Quaternion(0f, 180f, 0f, 0f);
        }

        if (HOME_N == 2)
        {
            ven_obj.SetActive(true);
            ven_Img.transform.localPosition = new Vector3(-951f, -1284f, 0f);
            ven_Img.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
        }

        if (HOME_N == 3)
        {
            ven_obj.SetActive(true);
            ven_Img.transform.localPosition = new Vector3(1116, -1333f, 0f);
            ven_Img.transform.localRotation = new Quaternion(0f, 180f, 0f, 0f);
        }

        if (HOME_N == 4)
        {
            ven_obj.SetActive(true);
            ven_Img.transform.localPosition = new Vector3(-976f, -1400f, 0f);
            ven_Img.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
        }

        // From stage 5 up the ven object is hidden, and it is not placed again unless the stage
        // drops below 5.
        if (HOME_N >= 5)
        {
            ven_obj.SetActive(false);
        }
        // The sprite path follows the stage number, so HOME_N 3 loads "Home/home_3" from
        // Resources.
        BackGround_img.sprite = Resources.Load<Sprite>("Home/home_" + HOME_N.ToString());

        // Stage 8 adds two extra objects under Home_List. The name checks on the "(Clone)" objects
        // keep each one from being created twice across repeated calls.
        if(HOME_N==8)
        {
            if (!GameObject.Find("home_8_tree_prefs(Clone)"))
            {
                // The prefab is loaded only to copy its local position and scale. SetParent with
                // one argument keeps the world position, so without this copy the new object would
                // not sit where the prefab places it inside Home_List.
                GameObject Pr = (GameObject)Resources.Load("Home/home_8_tree_prefs");
                GameObject g = (GameObject)Instantiate(Resources.Load("Home/home_8_tree_prefs"));
                g.transform.SetParent(GameObject.Find("Home_List").transform);
                g.transform.localPosition = Pr.transform.localPosition;
                g.transform.localScale = Pr.transform.localScale;
            }

            if (!GameObject.Find("home_8_lessle(Clone)"))
            {
                GameObject Pr = (GameObject)Resources.Load("Home/home_8_lessle");
                GameObject g = (GameObject)Instantiate(Resources.Load("Home/home_8_lessle"));
                g.transform.SetParent(GameObject.Find("Home_List").transform);
                g.transform.localPosition = Pr.transform.localPosition;
                g.transform.localScale = Pr.transform.localScale;
            }
        }
        else
        {
            // Any other stage removes the stage-8 extras if they are present, so switching away
            // from stage 8 cleans them up.
            if (GameObject.Find("home_8_tree_prefs(Clone)"))
            {
                Destroy(GameObject.Find("home_8_tree_prefs(Clone)"));

            }

            if (GameObject.Find("home_8_lessle(Clone)"))
            {
                Destroy(GameObject.Find("home_8_lessle(Clone)"));

            }
        }

        // All four room images are shown first, then hidden by home_lv. Below 25 no rooms are
        // shown; 25 to 49 shows Room1; 50 to 74 shows Room1 and Room2; 75 to 99 shows Room1 to
        // Room3; 100 or more shows all four.
        Room1_Img.gameObject.SetActive(true);
        Room2_Img.gameObject.SetActive(true);
        Room3_Img.gameObject.SetActive(true);
        Room4_Img.gameObject.SetActive(true);

        if (home_lv < 25)
        {
            Room1_Img.gameObject.SetActive(false);
            Room2_Img.gameObject.SetActive(false);
            Room3_Img.gameObject.SetActive(false);
            Room4_Img.gameObject.SetActive(false);
        }
        if(25<=home_lv&&home_lv<50)
        {
            Room2_Img.gameObject.SetActive(false);
            Room3_Img.gameObject.SetActive(false);
            Room4_Img.gameObject.SetActive(false);
        }
        if(50<=home_lv && home_lv<75)
        {
            Room3_Img.gameObject.SetActive(false);
            Room4_Img.gameObject.SetActive(false);
        }
        if(75<=home_lv && home_lv<100)
        {
            Room4_Img.gameObject.SetActive(false);
        }
    }
}
