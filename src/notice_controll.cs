/*
 * Drives a notice panel: on start it claims the shared current-UI name, fills localized text and
 * greys out reward buttons whose one-time PlayerPrefs flags are already set. Button handlers play
 * a click through the BGM_cont object, then spawn prefabs under Money_panel, fill the learn-more
 * tab with text or open external pages. The hair rewards share one path: set
 * Sangin_Item_Box.TypeHair and ResultHair_N, run CheckHair to either add stats to an owned hair or
 * append a new one to the saved list, spawn a result card, then save the flag and refresh buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class notice_controll : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Outside tutorial step 0, event handling is switched off while the notice is open;
        // btn_exit and btn_exit2 switch it back on under the same condition, so the two checks
        // must stay matched.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventTrue();
        }

        // Records this object as the current UI owner in shared Main_controll state; the exit
        // handlers reassign it when the notice closes.
        Main_controll.GameOBJ_name = this.gameObject.name;
        // Text table rows are picked by id and columns by the current language index from
        // setting_controll.
        learn_more_text.text = string.Format("{0}", text_controll.data[1263][setting_controll.lang_int]);

        // Both start hidden; btn_2 and btn_4 decide which link block shows.
        sns_link.SetActive(false);
        learn_more_tab.SetActive(false);

        // Buttons are refreshed from saved flags so rewards claimed in an earlier session stay
        // disabled.
        SetHairbandBtn();
        SetAppleHairBtn();
    }

    public void btn_1()
    {
        Main_controll.NotificationOpened = true;
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The loaded prefab is kept in _child2 only to copy its authored local position and scale
        // onto the instance, because SetParent keeps world position by default and would otherwise
        // move it.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/HAIR_CLO_PAC_2");
        Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/HAIR_CLO_PAC_2"));
        Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    public void btn_2()
    {
        Main_controll.NotificationOpened = true;
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        learn_more_tab.SetActive(true);
        // Builds a tag line followed by four localized rows, each on its own line.
        content_text.text = string.Format(
            "#{0}\n#MonthlyIDOL\n\n{1}\n{2}\n{3}\n{4}"
            , text_controll.data[1268][setting_controll.lang_int]
            , text_controll.data[1272][setting_controll.lang_int]
            , text_controll.data[1273][setting_controll.lang_int]
            , text_controll.data[1274][setting_controll.lang_int]
            , text_controll.data[1275][setting_controll.lang_int]);

        // Social links shown and the other link hidden; btn_4 does the reverse.
        sns_link.SetActive(true);
        INDIES_link.SetActive(false);
    }
    public void btn_3()
    {
        // Unlike btn_1, this neither sets NotificationOpened nor plays the click sound.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/QUEST");
        Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/QUEST"));
        Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    public void btn_4()
    {
        Main_controll.NotificationOpened = true;
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        learn_more_tab.SetActive(true);
        // Fixed text rather than a text table entry, so it does not follow the language setting.
        content_text.text = "인디게임S에서 1억원과 젬스톤 1,000개 쿠폰 받자!\n\n1. 인디게임S 앱을 다운받는다.\n2. 오른쪽 상단의 게임쿠폰을 선택한다.\n3. '월간아이돌'을 찾아 쿠폰발급 완료!\n(쿠폰은 게임 내의 환경설정 > 쿠폰 에서 입력해주세요!)";

        sns_link.SetActive(false);
        INDIES_link.SetActive(true);
    }
    public void btn_5()
    {
        GameObject sum, _Player;
        _Player = (GameObject)Resources.Load("Prefab/HAIR_CLO_PAC_2");
        sum = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/HAIR_CLO_PAC_2"));
        sum.transform.SetParent(GameObject.Find("Money_panel").transform);
        sum.transform.localPosition = _Player.transform.localPosition;
        sum.transform.localScale = _Player.transform.localScale;
    }
    public void go_cafe()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Each link handler plays the click sound, then hands its address to the platform through
        // Application.OpenURL.
        Application.OpenURL("https://studio.example/cafe");
    }
    public void sns_twitter()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Application.OpenURL("https://studio.example/twitter");
    }
    public void sns_instar()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Application.OpenURL("https://studio.example/instagram");
    }
    public void sns_facebook()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Application.OpenURL("https://studio.example/facebook");
    }
    public void sns_Blog()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Application.OpenURL("https://studio.example/blog");
    }
    public void GotoINDIEGAMES()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.ha.indiegames");
    }
    public void exit_learn_more()
    {
        // Clears the flag that btn_1, btn_2 and btn_4 set when they open content.
        Main_controll.NotificationOpened = false;
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        learn_more_tab.SetActive(false);
    }

    public void btn_exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventFalse();
        }

        // Which name is handed back depends on the parent: under Money_panel the owner becomes
        // empty, under SETTING(Clone) it returns to the settings panel.
        if (this.transform.parent.name == "Money_panel")
        {
            Main_controll.GameOBJ_name = "";
        }

        if (this.transform.parent.name == "SETTING(Clone)")
        {
            Main_controll.GameOBJ_name = "SETTING(Clone)";
        }

        // Checked last, so an existing AhYukDae_Select(Clone) overrides either value set above.
        if (GameObject.Find("AhYukDae_Select(Clone)"))
        {
            Main_controll.GameOBJ_name = "AhYukDae_Select(Clone)";
        }
        // Destroys by name, not this.gameObject, so it removes whichever NOTICE(Clone) object Find
        // returns.
        Destroy(GameObject.Find("NOTICE(Clone)"));
    }
    public void btn_exit2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventFalse();
        }
        // Unlike btn_exit, stores notice_int as 1 under key notice_int_17 and skips the
        // AhYukDae_Select(Clone) check.
        Main_controll.notice_int = 1;
        PlayerPrefs.SetInt("notice_int_17", Main_controll.notice_int);
        if (this.transform.parent.name == "Money_panel")
        {
            Main_controll.GameOBJ_name = "";
        }

        if (this.transform.parent.name == "SETTING(Clone)")
        {
            Main_controll.GameOBJ_name = "SETTING(Clone)";
        }
        Destroy(GameObject.Find("NOTICE(Clone)"));
    }

    public void Get10ManHairBand()
    {
        // Flag "angelband_i" reads 0 until claimed; once set, only the button refresh runs.
        hairband_i = PlayerPrefs.GetInt("angelband_i", 0);
        if (hairband_i == 0)
        {
            // TypeHair and ResultHair_N are static inputs read later by CheckHair, PlusHairData
            // and ResultNewHair, so they must be set before CheckHair.
            Sangin_Item_Box.TypeHair = true;
            Sangin_Item_Box.ResultHair_N = 13;
            CheckHair();
            InstantCard();
            // Written after the grant: the first call reads 0, grants hair 13 and saves 1; a
            // second call reads 1 and only refreshes the buttons.
            PlayerPrefs.SetInt("angelband_i", 1);
        }
        SetHairbandBtn();
    }

    /// <summary>
    /// Same pattern for hairstyle 16 with its own flag "NorvenoHead_i".
    /// </summary>
    public void GetNorvenoHead()
    {
        NorvenoHead_i = PlayerPrefs.GetInt("NorvenoHead_i", 0);
        if (NorvenoHead_i == 0)
        {
            Sangin_Item_Box.TypeHair = true;
            Sangin_Item_Box.ResultHair_N = 16;
            CheckHair();
            InstantCard();
            PlayerPrefs.SetInt("NorvenoHead_i", 1);
            // SetHairbandBtn refreshes both the hairband and the norveno buttons, so this call
            // covers this reward too.
            SetHairbandBtn();
        }
    }

    public void SetHairbandBtn()
    {
        // For each button a flag of 0 means unclaimed, giving an interactable white button; any
        // other value disables it and tints it gray.
        hairband_i = PlayerPrefs.GetInt("angelband_i", 0);
        if (hairband_i == 0)
        {
            ManhairBandBtn.interactable = true;
            ManhairBandBtn.GetComponent<Image>().color = Color.white;
        }
        else
        {
            ManhairBandBtn.interactable = false;
            ManhairBandBtn.GetComponent<Image>().color = Color.gray;
        }

        NorvenoHead_i = PlayerPrefs.GetInt("NorvenoHead_i", 0);
        if (NorvenoHead_i == 0)
        {
            NorvenoBtn.interactable = true;
            NorvenoBtn.GetComponent<Image>().color = Color.white;
        }
        else
        {
            NorvenoBtn.interactable = false;
            NorvenoBtn.GetComponent<Image>().color = Color.gray;
        }
    }

    public void GetAppleHair()
    {
        // Same one-time pattern for hair 11, guarded by flag "Apple_i" with its own button
        // refresh.
        Apple_i = PlayerPrefs.GetInt("Apple_i", 0);
        if(Apple_i == 0)
        {
            Sangin_Item_Box.TypeHair = true;
            Sangin_Item_Box.ResultHair_N = 11;
            CheckHair();
            InstantCard();
            PlayerPrefs.SetInt("Apple_i", 1);
            SetAppleHairBtn();
        }
    }

    public void SetAppleHairBtn()
    {
        Apple_i = PlayerPrefs.GetInt("Apple_i", 0);
        if (Apple_i == 0)
        {
            AppleBtn.interactable = true;
            AppleBtn.GetComponent<Image>().color = Color.white;
        }
        else
        {
            AppleBtn.interactable = false;
            AppleBtn.GetComponent<Image>().color = Color.gray;
        }
    }

    public void CheckHair()
    {
        // Owned hairs are saved as MySHair_0 through MySHair_{count-1}, with the count under
        // NumOfSHair.
        Inventory.NumOfSHair = PlayerPrefs.GetInt("NumOfSHair", 0); //현재 나의 가지고있는 헤어 개수
        if (Inventory.NumOfSHair > 0)
        {
            int Exist_Hair_N;
            // Linear scan; GotoResultSHair ends true only if no entry matched. Example: owned [4,
            // 13] and ResultHair_N 13 give true at i=0, then a match at i=1 sets false, runs
            // PlusHairData and stops, so no new entry is added.
            for (int i = 0; i < Inventory.NumOfSHair; i++)
            {
                Exist_Hair_N = PlayerPrefs.GetInt("MySHair_" + i);
                if (Exist_Hair_N == Sangin_Item_Box.ResultHair_N)
                {
                    RandomShop.GotoResultSHair = false;
                    PlusHairData();
                    break;
                }
                else
                {
                    RandomShop.GotoResultSHair = true;
                }
            }
            if (RandomShop.GotoResultSHair == true)
            {
                ResultNewHair();
            }
        }
        else
        {
            // With no saved hairs the reward is always treated as new.
            RandomShop.GotoResultSHair = true;
            ResultNewHair();
        }
    }
    public void PlusHairData()
    {
        // Stats are kept as strings per hair number; each of the four must parse as an integer
        // below, or int.Parse throws.
        string Set_hair_cool = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cool");
        string Set_hair_cute = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cute");
        string Set_hair_pretty = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_pretty");
        string Set_hair_sexy = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_sexy");
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Removes any open COUPON(Clone) object before the stats change.
        Destroy(GameObject.Find("COUPON(Clone)"));
        // New stat is the saved value plus the base table value for this hair, for example saved
        // "20" plus BSHD_cool 5 stores "25".
        result_hair_cool = (int.Parse(Set_hair_cool) + MainPlayerprefs.BSHD_cool[Sangin_Item_Box.ResultHair_N]).ToString();
        result_hair_cute = (int.Parse(Set_hair_cute) + MainPlayerprefs.BSHD_cute[Sangin_Item_Box.ResultHair_N]).ToString();
        result_hair_pretty = (int.Parse(Set_hair_pretty) + MainPlayerprefs.BSHD_pretty[Sangin_Item_Box.ResultHair_N]).ToString();
        result_hair_sexy = (int.Parse(Set_hair_sexy) + MainPlayerprefs.BSHD_sexy[Sangin_Item_Box.ResultHair_N]).ToString();
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cool", result_hair_cool);
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cute", result_hair_cute);
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_pretty", result_hair_pretty);
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_sexy", result_hair_sexy);
    }

    public void CheckHairType()
    {
        string Set_hair_Type = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_HairID");
        // Raises the NewSpHair flag and mirrors it into the NewSHair field.
        PlayerPrefs.SetInt("NewSpHair", 1);
        NewSHair = PlayerPrefs.GetInt("NewSpHair");
    }
    public void ResultNewHair()
    {
        // Appends at index NumOfSHair before incrementing: with 2 owned hairs the new one goes to
        // MySHair_2 and the count becomes 3.
        PlayerPrefs.SetInt("MySHair_" + Inventory.NumOfSHair, Sangin_Item_Box.ResultHair_N);
        Inventory.NumOfSHair++;
        PlayerPrefs.SetInt("NumOfSHair", Inventory.NumOfSHair);
        CheckHairType();
    }

    public void InstantCard()
    {
        Card_r = (GameObject)Resources.Load("Prefab/Sangin/SanginResultCard");
        Card = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Sangin/SanginResultCard"));
        Card.transform.SetParent(GameObject.Find("Money_panel").transform);
        // Scale comes from the prefab, but position is the panel origin rather than the prefab's
        // own local position.
        Card.transform.localScale = Card_r.transform.localScale * 1f;
        Card.transform.localPosition = new Vector3(0, 0, 0);
    }
}
