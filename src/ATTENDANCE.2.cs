/*
 * Runs the daily attendance reward window. On open it loads the saved claim count, dims one panel
 * per claimed day, fills in localized labels and shows either the claim button or the exit button.
 * A claim raises the count and picks a reward: every seventh claim runs GetGachaIdol, which later
 * hands off to IdolCard; every other claim runs Notification, which grants gems and plays
 * gem_effect. Both reward paths advance the same quest counter kept in PlayerPrefs. Progress is
 * saved under PlayerPrefs keys and starts over after the 35th claim.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ATTENDANCE : MonoBehaviour
{
    void Start()
    {
        // The language index read here is the second index for every text_controll.data lookup in
        // this window.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        // Runs before the text_controll.data lookups further down.
        text_controll.CustomProcess();

        // Marks this window as the current one in Main_controll. ExitBtn hands that role back to
        // the settings window when this one was opened inside it.
        Main_controll.GameOBJ_name = this.gameObject.name;

        // This runs before SetWindow loads the saved count, so it tests whatever AttendanceCheck_N
        // holds at this moment. SetWindow then overwrites effectPosicionX from PlayerPrefs.
        if (AttendanceCheck_N % 7 == 0)
        {
            effectPosicionX = 0;
        }

        SetWindow();
        attendance_text.text = string.Format("{0}", text_controll.data[1210][setting_controll.lang_int]);
        get_gift.text = string.Format("{0}", text_controll.data[1211][setting_controll.lang_int]);

        // While Attend_Setting is set, only the exit button shows. Otherwise only the OK (claim)
        // button shows. ExitBtn clears the flag.
        if (setting_controll.Attend_Setting == true)
        {
            OkBtn.gameObject.SetActive(false);
            ExitBtn_obj.SetActive(true);
        }
        if (setting_controll.Attend_Setting == false)
        {
            OkBtn.gameObject.SetActive(true);
            ExitBtn_obj.SetActive(false);
        }

        // Until the first claim saves LastTime, nothing follows the colon in this label.
        string LT = PlayerPrefs.GetString("LastTime", string.Empty);
        LastTime.text = string.Format("{0} : {1}", text_controll.data[1378][setting_controll.lang_int], LT);
    }
    public void SetWindow()
    {
        AttendanceCheck_N = PlayerPrefs.GetInt("AttendanceCheck_N", 0);
        effectPosicionX = PlayerPrefs.GetFloat("effectPosicionX", 0);
        AloneLv = PlayerPrefs.GetInt("AloneLv", 0);

        // Saved counts run from 0 to 34, because GetBtn stores 0 after the 35th claim. Alpha_panel
        // needs at least as many entries as the saved count, or this loop goes past its end.
        for (int i = 0; i < AttendanceCheck_N; i++)
        {
            Alpha_panel[i].SetActive(true);
        }
    }
    public void GetBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();

        CallTime.GetNetworkTime();
        // This is the timestamp that Start shows on the next open.
        PlayerPrefs.SetString("LastTime", CallTime.Local_st);

        AttendanceCheck_N++;
        effectPosicionX++;

        // Example: a count going from 6 to 7 gives 7 % 7 == 0, so the effect position resets and a
        // gacha reward runs. A count going from 3 to 4 takes the gem path in Notification instead.
        if (AttendanceCheck_N % 7 == 0)
        {
            effectPosicionX = 0;
            if (AttendanceCheck_N > 6)
            {
                GetGachaIdol();
            }
        }
        else
        {
            Notification();
        }

        // At 35, GetGachaIdol has already granted the day-35 reward. The count, effect position
        // and AloneLv then all reset, so the next claim starts a new cycle from day 1.
        if (AttendanceCheck_N >= 35)
        {
            PlayerPrefs.SetInt("AttendanceCheck_N", 0);
            PlayerPrefs.SetInt("effectPosicionX", 0);
            PlayerPrefs.SetInt("AloneLv", 0);
        }
        else
        {
            PlayerPrefs.SetInt("AttendanceCheck_N", AttendanceCheck_N);
            PlayerPrefs.SetFloat("effectPosicionX", effectPosicionX);
        }

        // TimeSpandMore3Days is set by CallTime. It is cleared here so the topic check runs once
        // per raised flag, and only while the Topic_1 pref is still 0.
        if (CallTime.TimeSpandMore3Days == true)
        {
            int Topic_1 = PlayerPrefs.GetInt("Topic_1", 0);

            if (Topic_1 == 0)
            {
                NewTopic.NewTopic_N = 1;
                date_controll.InstantNewTopic();
            }

            CallTime.TimeSpandMore3Days = false;
        }

        // Disabling the button keeps a second click from claiming again while this window stays
        // open.
        OkBtn.interactable = false;
    }
    public void Notification()
    {
        notification_controll.notifi_N = 22;

        GameObject child, child2;

        GameObject parent2 = GameObject.Find("Money_panel");

        // SetParent keeps the world position by default. Copying the prefab asset's local position
        // and scale puts the new notification where the prefab places it.
        child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        child.transform.SetParent(parent2.transform);
        child.transform.localPosition = child2.transform.localPosition;
        child.transform.localScale = child2.transform.localScale;

        // AloneLv is raised before use, so gems grow each non-seventh day across the whole cycle.
        // Days 1 to 6 give 10 to 60, and day 8 gives 70. Day 34 is the 30th such day and gives
        // 300.
        if (AttendanceCheck_N % 7 != 0)
        {
            AloneLv++;
            PlayerPrefs.SetInt("AloneLv", AloneLv);

            AttendanceAlone = AloneLv * 10;
            Money_controll.alone += AttendanceAlone;
            Money_controll.G_controll();
            gem_effect();

            // The quest counter is read, raised by one, saved, read again and compared with a max
            // that defaults to 10. Reaching it flags Quest_Tq and asks Main_panel to show the
            // quest notice. GetGachaIdol repeats the same steps, so every claim counts once.
            QUEST.TQ_8_GameAcess_pt = PlayerPrefs.GetFloat("TQ_8_GameAcess_pt", 0);
            QUEST.TQ_8_GameAcess_pt++;
            PlayerPrefs.SetFloat("TQ_8_GameAcess_pt", QUEST.TQ_8_GameAcess_pt);
            QUEST.TQ_8_GameAcess_pt = PlayerPrefs.GetFloat("TQ_8_GameAcess_pt", 0);
            QUEST.TQ_8_GameAcess_max = PlayerPrefs.GetFloat("TQ_8_GameAcess_max", 10);
            if (QUEST.TQ_8_GameAcess_pt >= QUEST.TQ_8_GameAcess_max)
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

        // Destroy acts after one second on whichever active object Find returns under the clone
        // name.
        Destroy(GameObject.Find("gem_ani(Clone)"), 1f);
    }
    public void GetGachaIdol()
    {
        GameObject child, child2;

        GameObject parent2 = this.gameObject;

        child2 = (GameObject)Resources.Load("Prefab/GACHA");
        child = (GameObject)Instantiate(Resources.Load("Prefab/GACHA"));
        child.transform.SetParent(parent2.transform);
        child.transform.localPosition = child2.transform.localPosition;
        child.transform.localScale = child2.transform.localScale;

        // Disabling FancyGacha_controll keeps the instance's own gacha script from running. The
        // draw is done instead by a gacha_controll added to this window, one new component per
        // call.
        child.GetComponent<FancyGacha_controll>().enabled = false;

        gacha_controll _gacha = this.gameObject.AddComponent<gacha_controll>();

        // Reward tier by count: 7 gives A, 14, 21 and 28 give S, and 35 gives SS.
        if (AttendanceCheck_N == 07)
        {
            _gacha.GetIdol_A();
        }
        if (AttendanceCheck_N == 14)
        {
            _gacha.GetIdol_S();
        }
        if (AttendanceCheck_N == 21)
        {
            _gacha.GetIdol_S();
        }
        if (AttendanceCheck_N == 28)
        {
            _gacha.GetIdol_S();
        }
        if (AttendanceCheck_N == 35)
        {
            _gacha.GetIdol_SS();
        }
        QUEST.TQ_8_GameAcess_pt = PlayerPrefs.GetFloat("TQ_8_GameAcess_pt", 0);
        QUEST.TQ_8_GameAcess_pt++;
        PlayerPrefs.SetFloat("TQ_8_GameAcess_pt", QUEST.TQ_8_GameAcess_pt);
        QUEST.TQ_8_GameAcess_pt = PlayerPrefs.GetFloat("TQ_8_GameAcess_pt", 0);
        QUEST.TQ_8_GameAcess_max = PlayerPrefs.GetFloat("TQ_8_GameAcess_max", 10);
        if (QUEST.TQ_8_GameAcess_pt >= QUEST.TQ_8_GameAcess_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }
        // IdolCard runs after 5.5 seconds. If this window is destroyed first, the invoke does not
        // fire, and the GACHA instance, parented here, is destroyed along with it.
        Invoke("IdolCard", 5.5f);
    }
    public void IdolCard()
    {
        Destroy(GameObject.Find("GACHA(Clone)"));

        GameObject child, child2;

        GameObject parent2 = GameObject.Find("Money_panel");

        child2 = (GameObject)Resources.Load("Prefab/ResultCard_trainee");
        child = (GameObject)Instantiate(Resources.Load("Prefab/ResultCard_trainee"));
        child.transform.SetParent(parent2.transform);
        child.transform.localPosition = child2.transform.localPosition;
        child.transform.localScale = child2.transform.localScale;
    }
    public void ExitBtn()
    {
        // Assumes the window has a parent.
        if(this.transform.parent.name == "SETTING(Clone)")
        {
            Main_controll.GameOBJ_name = "SETTING(Clone)";
        }

        setting_controll.Attend_Setting = false;

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Destroying this object also destroys any child created by GetGachaIdol.
        Destroy(this.gameObject);
    }
}
