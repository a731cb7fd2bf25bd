/*
 * Sets up the inventory window and its buttons. Start records the window in Main_controll (except
 * for the "proINVENTORY" copy), loads the saved language, runs the shared text process and fills
 * the labels. Each button plays the click sound and destroys the "INVENTORY(Clone)" object, then
 * opens the shop or the dress room, or just closes the window.
 */
using UnityEngine;
using UnityEngine.UI;             //text 조절시에 필요

public partial class inventory_controll : MonoBehaviour
{

    void Start()
    {
        if (gameObject.name != "proINVENTORY") { Main_controll.GameOBJ_name = gameObject.name; }
        inventory_N = 0;
        // lang_int has to be loaded before change_lang, which uses it as the column key into
        // text_controll.data.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();      //2번 커스텀 프로세스 실행 - (2) 프로듀싱/캐릭터스테이터스/인벤토리창
        change_lang();
    }

	/// <summary>
	/// Each label reads one text row by a fixed index, in the column for the current language.
	/// </summary>
	public void change_lang()  //언어 변경시 해당 UI  텍스트 번역
    {
        inventory_text.text = string.Format("{0}", text_controll.data[(286)][setting_controll.lang_int]);
        dressroom_text.text = string.Format("{0}", text_controll.data[(1733)][setting_controll.lang_int]);
        hair_text.text = string.Format("{0}", text_controll.data[(171)][setting_controll.lang_int]);
        clo_text.text = string.Format("{0}", text_controll.data[(172)][setting_controll.lang_int]);
        special_text.text = string.Format("{0}", text_controll.data[(781)][setting_controll.lang_int]);
        spe_hair.text = string.Format("{0}", text_controll.data[(171)][setting_controll.lang_int]);
        spe_clo.text = string.Format("{0}", text_controll.data[(172)][setting_controll.lang_int]);
        SelectIdol_t.text = string.Format("{0}", text_controll.data[(440)][setting_controll.lang_int]);
        Selectbtn_t.text = string.Format("{0}", text_controll.data[(314)][setting_controll.lang_int]);
    }
    public void btn_go_shop()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        inventory_N = 1;
        Destroy(GameObject.Find("INVENTORY(Clone)"));
        Main_controll.open_shop();
    }

    public void btn_go_dress_room()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The loaded asset is used only as a template: its local position and scale are copied
        // onto the spawned instance after SetParent, which keeps the world transform by default.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/DRESSROOM");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/DRESSROOM"));
        Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        Destroy(GameObject.Find("INVENTORY(Clone)"));
    }

    public void btn_exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        inventory_N = 0;
        Event_controller.NoEventFalse();
        // Clears the name that Start stored, so Main_controll no longer records this window as
        // open.
        Main_controll.GameOBJ_name = string.Empty;
        Destroy(GameObject.Find("INVENTORY(Clone)"));
    }
}
