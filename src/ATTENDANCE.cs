/*
 * Runs the attendance panel: on open it restores the claimed-day count from PlayerPrefs and lights
 * one panel per claimed day, and the OK button claims the next day. Every seventh claim starts a
 * gacha. Other claims pay a currency reward that grows each day. Both routes advance the TQ_8
 * quest counter. The count is a public static, saved to prefs on each claim and zeroed there after
 * day 35.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ATTENDANCE: MonoBehaviour
{
    public GameObject[] Alpha_panel;

    /// <summary>
    /// Days claimed in the current cycle; reloaded from prefs in SetWindow.
    /// </summary>
    public static int AttendanceCheck_N = 0;

    public Button OkBtn;

    public static int AttendanceAlone;

    public Text attendance_text;
    public Text get_gift;

    public GameObject ExitBtn_obj;

    public Text LastTime;

    /// <summary>
    /// Claims since the last seventh day; reset to 0 on each multiple of 7.
    /// </summary>
    float effectPosicionX;

    /// <summary>
    /// Paid days so far in the cycle; scales the Notification reward.
    /// </summary>
    int AloneLv;

    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();

        Main_controll.GameOBJ_name = this.gameObject.name;
        if (AttendanceCheck_N % 7 == 0)
        {
            effectPosicionX = 0;
        }

        SetWindow();

        attendance_text.text = $"{text_controll.data[1210][setting_controll.lang_int]}";
        get_gift.text = $"{text_controll.data[1211][setting_controll.lang_int]}";

        // Opened from settings, the panel is view-only: the claim button hides and the exit button
        // shows.
        if (setting_controll.Attend_Setting)
        {
            OkBtn.gameObject.SetActive(false);
            ExitBtn_obj.SetActive(true);
        }

        if (!setting_controll.Attend_Setting)
        {
            OkBtn.gameObject.SetActive(true);
            ExitBtn_obj.SetActive(false);
        }

        string Last_st = PlayerPrefs.GetString("LastTime", string.Empty);
        LastTime.text = $"{text_controll.data[1378][setting_controll.lang_int]} : {Last_st}";
    }

    public void SetWindow()
    {
        AttendanceCheck_N = PlayerPrefs.GetInt("AttendanceCheck_N", 0);
        effectPosicionX = PlayerPrefs.GetFloat("effectPosicionX", 0);
        AloneLv = PlayerPrefs.GetInt("AloneLv", 0);
        // A saved count of 3 activates Alpha_panel[0] to [2], so the array must hold at least as
        // many entries as the saved count.
        for (int i = 0; i < AttendanceCheck_N; i++)
        {
            Alpha_panel[i].SetActive(true);
        }
    }

    public void GetBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
        
        CallTime.GetNetworkTime();
        
        PlayerPrefs.SetString("LastTime", CallTime.Local_st);
        AttendanceCheck_N += 1;
        effectPosicionX += 1;
        // Going from day 6 to 7 gives 7 % 7 == 0, so the week counter resets and GetGachaIdol
        // runs; day 8 goes to Notification instead.
        if(AttendanceCheck_N%7 == 0) 
        {
            effectPosicionX = 0;
            if(AttendanceCheck_N > 6)
            {
                GetGachaIdol();
            }
        }
        else{
        Notification();
        }
        // On day 35 the prefs are zeroed while the static stays 35 until SetWindow reloads it.
        if(AttendanceCheck_N >= 35)
        {
            PlayerPrefs.SetInt("AttendanceCheck_N",0);
            PlayerPrefs.SetInt("effectPosicionX",0);
            PlayerPrefs.SetInt("AloneLv",0);
        }
        else
        {
            PlayerPrefs.SetInt("AttendanceCheck_N",AttendanceCheck_N);
            PlayerPrefs.SetFloat("effectPosicionX",effectPosicionX);
        }

        
        // Topic 1 opens only if its Topic_1 pref is 0; the flag is cleared either way.
        if(CallTime.TimeSpandMore3Days == true)
        {
            int check = PlayerPrefs.GetInt("Topic_1", 0);
            if( check == 0)
            {
                NewTopic.NewTopic_N = 1;
                date_controll.InstantNewTopic();
            }
            CallTime.TimeSpandMore3Days = false;
        }

        // Allows one claim per opening of the panel.
        OkBtn.interactable = false;
       
    }

    public void Notification()
    {
        notification_controll.notifi_N = 22;
        GameObject _parent2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        GameObject _parent = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        _parent.transform.SetParent(GameObject.Find("Money_panel").transform);
        // Local position and scale are copied from the prefab asset because SetParent keeps the
        // world position and would shift the instance.
        _parent.transform.localPosition = _parent2.transform.localPosition;
        _parent.transform.localScale = _parent2.transform.localScale;
        if(AttendanceCheck_N % 7 != 0)
        {   
            // With AloneLv at 2, the claim raises it to 3 and adds 30 to Money_controll.alone.
            AloneLv++;
            PlayerPrefs.SetInt("AloneLv",AloneLv);
            AttendanceAlone = AloneLv * 10;
            Money_controll.alone += AttendanceAlone;
            Money_controll.G_controll();
            gem_effect();
            //--- save : 퀘스트 TQ 업데이트
            QUEST.TQ_8_GameAcess_pt = PlayerPrefs.GetFloat("TQ_8_GameAcess_pt", 0);
            QUEST.TQ_8_GameAcess_pt += 1;
            PlayerPrefs.SetFloat("TQ_8_GameAcess_pt", QUEST.TQ_8_GameAcess_pt);
            //--- load :
            QUEST.TQ_8_GameAcess_pt = PlayerPrefs.GetFloat("TQ_8_GameAcess_pt", 0);
            QUEST.TQ_8_GameAcess_max = PlayerPrefs.GetFloat("TQ_8_GameAcess_max", 10.0f);
            //---- 기능 실행
            if ( QUEST.TQ_8_GameAcess_pt >= QUEST.TQ_8_GameAcess_max)
            {
                PlayerPrefs.SetInt("Quest_Tq", 1);
                GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
            }
        }
    }

    public void gem_effect()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/gem_ani");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/gem_ani"));
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(-235, -235);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        // The effect is found by its clone name and removed after one second.
        Destroy(GameObject.Find("gem_ani(Clone)"),1f);

    }
    public void GetGachaIdol()
    {
        GameObject _parent2 = (GameObject)Resources.Load("Prefab/GACHA");
        GameObject _parent = (GameObject)Instantiate(Resources.Load("Prefab/GACHA"));
        _parent.transform.SetParent(gameObject.transform);
        _parent.transform.localPosition = _parent2.transform.localPosition;
        _parent.transform.localScale = _parent2.transform.localScale;
        _parent.GetComponent<FancyGacha_controll>().enabled = false;
        // Each call adds another gacha_controll to this panel; day 7 rolls A, days 14, 21 and 28
        // roll S, and day 35 rolls SS.
        gacha_controll subscript = gameObject.AddComponent<gacha_controll>();
        //--- 가챠 돌리는 코드 
        if(AttendanceCheck_N == 7)
        {
            subscript.GetIdol_A();
        }
        if(AttendanceCheck_N == 14)
        {
            subscript.GetIdol_S();
        }
        if(AttendanceCheck_N == 21)
        {
            subscript.GetIdol_S();
        }
        if(AttendanceCheck_N == 28)
        {
            subscript.GetIdol_S();
        }
        if(AttendanceCheck_N == 35)
        {
            subscript.GetIdol_SS();
        }
        //--- save : 퀘스트 TQ 업데이트
        QUEST.TQ_8_GameAcess_pt = PlayerPrefs.GetFloat("TQ_8_GameAcess_pt", 0);
        QUEST.TQ_8_GameAcess_pt += 1;
        PlayerPrefs.SetFloat("TQ_8_GameAcess_pt", QUEST.TQ_8_GameAcess_pt);
        //--- load :
        QUEST.TQ_8_GameAcess_pt = PlayerPrefs.GetFloat("TQ_8_GameAcess_pt", 0);
        QUEST.TQ_8_GameAcess_max = PlayerPrefs.GetFloat("TQ_8_GameAcess_max", 10.0f);
        //---- 기능 실행
        if ( QUEST.TQ_8_GameAcess_pt >= QUEST.TQ_8_GameAcess_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

        // IdolCard replaces the gacha with the result card 5.5 seconds later.
        Invoke("IdolCard", 5.5f);
    }
    public void IdolCard()
    {
        Destroy(GameObject.Find("GACHA(Clone)"));
        GameObject _parent2 = (GameObject)Resources.Load("Prefab/ResultCard_trainee");
        GameObject _parent = (GameObject)Instantiate(Resources.Load("Prefab/ResultCard_trainee"));
        _parent.transform.SetParent(GameObject.Find("Money_panel").transform);
        _parent.transform.localPosition = _parent2.transform.localPosition;
        _parent.transform.localScale = _parent2.transform.localScale;
    }

    public void ExitBtn()
    {
        // When the panel was opened under settings, the shared name is handed back to the settings
        // window before closing.
        if(transform.parent.name == "SETTING(Clone)")
        {
            Main_controll.GameOBJ_name = "SETTING(Clone)";
        }

        // Clearing the flag lets the next opening claim again.
        setting_controll.Attend_Setting = false;
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Destroy(this.gameObject);
    }
}
