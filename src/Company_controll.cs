/*
 * Keeps the company level and experience in PlayerPrefs and redraws the level label, EXP text, EXP
 * bar and interior button from them. Start caches the office controller, loads both values and
 * calls SetText. SetText does at most one level-up per call, raising the level by one and taking
 * 50 off the experience. It then copies the saved level into a quest counter and an achievement
 * value, and unlocks the interior button from level 10. TestBtn and SetText ask the office to
 * recheck its level only while the office object is active.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Company_controll : MonoBehaviour
{
    public void Start()
    {
        // GameObject.Find returns null when no such object exists, so the office controller is
        // cached only in that case.
        if (!GameObject.Find("AkYukDae(Clone)"))
        {
            _office_controll = Main_controll.OFFICE_OBj.GetComponent<office_controll>();
        }
        Company_Lv = PlayerPrefs.GetInt("Company_Lv");
        Company_Exp = PlayerPrefs.GetFloat("Company_Exp");
        SetText();
    }
    public void TestBtn()
    {
        // Adds 5 to the saved level and reads it back, so the label, the unlock check and the
        // office check all see the new level.
        PlayerPrefs.SetInt("Company_Lv", Company_Lv + 5);
        Company_Lv = PlayerPrefs.GetInt("Company_Lv");
        SetText();
        if (Main_controll.OFFICE_OBj.activeInHierarchy)
        {
            _office_controll.CheckOfficeLevel();
        }
    }
    public void SetFirstGroupName()
    {
        // The key is built from the current group index, so index 2 reads "GroupName_2".
        NowGroupName = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
        GroupName_t.text = NowGroupName;
    }
    public void SetText()
    {
        if (Tutorial_controll.Tutorial_N == 1)
        {
            NowGroupName = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
            GroupName_t.text = NowGroupName;
        }
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save is raised to level 1 and
        // stored.
        if (Company_Lv == 0)
        {
            Company_Lv = 1;
            PlayerPrefs.SetInt("Company_Lv", Company_Lv);
        }
        Level_t.text = string.Format("{0}", Company_Lv);
        // Only one level per call: level 3 with 62.5 EXP becomes level 4 with 12.5, showing "EXP
        // 12.5/50" and a bar filled to 0.25.
        if (Company_Exp >= 50f)
        {
            Company_Lv++;
            LvUpNotification();
            Company_Exp -= 50f;
            PlayerPrefs.SetFloat("Company_Exp", Company_Exp);
            PlayerPrefs.SetInt("Company_Lv", Company_Lv);
            Level_t.text = string.Format("{0}", Company_Lv);
            Exp_t.text = string.Format("EXP {0}/{1}", Company_Exp.ToString("N1"), 50f);
            Exp_bar.fillAmount = Company_Exp / 50f;
            if (Main_controll.OFFICE_OBj.activeInHierarchy)
            {
                _office_controll.CheckOfficeLevel();
            }
        }
        else
        {
            Exp_t.text = string.Format("EXP {0}/{1}", Company_Exp.ToString("N1"), 50f);
            Exp_bar.fillAmount = Company_Exp / 50f;
        }
        // Reads the stored level back so that the quest and achievement values below use the saved
        // level.
        Company_Lv = PlayerPrefs.GetInt("Company_Lv");
        QUEST.TQ_6_companyLv_pt = Company_Lv;
        PlayerPrefs.SetFloat("TQ_6_companyLv_pt", QUEST.TQ_6_companyLv_pt);
        QUEST.TQ_6_companyLv_pt = PlayerPrefs.GetFloat("TQ_6_companyLv_pt", 0);
        // The quest target defaults to 10 when unset. While progress stays at or above it, every
        // SetText call sets the quest flag and asks the main panel to show its notice again.
        QUEST.TQ_6_companyLv_max = PlayerPrefs.GetFloat("TQ_6_companyLv_max", 10);
        if (QUEST.TQ_6_companyLv_pt >= QUEST.TQ_6_companyLv_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }
        GPGS_controll.GPGS_Achieve_5 = PlayerPrefs.GetInt("GPGS_Achieve_5", 0);
        GPGS_controll.GPGS_Achieve_5 = Company_Lv;
        PlayerPrefs.SetInt("GPGS_Achieve_5", GPGS_controll.GPGS_Achieve_5);
        // The achievement is reported only at these exact levels. SetText also runs from Start, so
        // loading a save at one of these levels reports it again.
        if (GPGS_controll.GPGS_Achieve_5 == 2 || GPGS_controll.GPGS_Achieve_5 == 5 || GPGS_controll.GPGS_Achieve_5 == 10 || GPGS_controll.GPGS_Achieve_5 == 25 || GPGS_controll.GPGS_Achieve_5 == 45 || GPGS_controll.GPGS_Achieve_5 == 70)
        {
            GPGS_controll.Achieve_CompanyLv();
        }
        if (Company_Lv >= 10)
        {
            btn_interior.GetComponent<Button>().enabled = true;
            btn_interior.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            icon_interior.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
        else
        {
            btn_interior.GetComponent<Button>().enabled = false;
            btn_interior.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
            icon_interior.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
        }
    }
    /// <summary>
    /// Sets notifi_N to 20 before creating the notification. The loaded asset in _child2 supplies
    /// the position and scale that the instance keeps after SetParent, which by default preserves
    /// world position.
    /// </summary>
    public static void LvUpNotification()
    {
        notification_controll.notifi_N = 20;
        Main_controll._child2 = Resources.Load("Prefab/NOTIFICATION") as GameObject;
        Main_controll._child = Instantiate(Resources.Load("Prefab/NOTIFICATION") as GameObject);
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
}
