/*
 * Bridges the game's locally stored progress to Google Play Games: achievement sets, three
 * leaderboards, and cloud saved games. The static Achieve_* methods compare PlayerPrefs counters
 * with fixed tiers and report each tier, recording success in a per-tier flag key. The cloud path
 * is a chain of callbacks. Btn_CloudSave or Btn_CloudLoad sets isSaving, SavedGameSelected opens
 * the slot, and SavedGameOpened either uploads the local XML file or reads the slot. For a load,
 * SavedGameLoaded writes the XML back into PlayerPrefs through SetXmlGameData and reloads the
 * scene. The Noti popup made by Notification is shared by these steps as the progress display.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using System;
using GooglePlayGames.BasicApi.SavedGame;
using System.Text;
using UnityEngine.SceneManagement;
using System.Xml;


public partial class GPGS_controll : MonoBehaviour {

    // Use this for initialization
    void Start(){_xmlcont = gameObject.GetComponent<xmlcont>();}

    #region 1번세트
    /// <summary>
    /// Reports the tiers of set 1. Each tier has a flag key, GPGS_1_n_b, and is reported only while
    /// the counter meets its threshold and the flag is still 0. The flag becomes 1 only inside the
    /// success callback, so a failed report is retried on the next call. The tiers are separate
    /// ifs, not else-ifs: a counter of 65 with every flag at 0 reports 1_1, 1_2 and 1_3 in one
    /// call. Passing 100.0 to ReportProgress marks a tier complete in a single step.
    /// </summary>
    public static void Achieve_casting()
    {
        // All flags are read before any report is sent, so a callback that sets a flag during this
        // call has no effect on the checks below. A second call made before the callbacks run
        // still sees 0 and reports the same tiers again.
        int b000 = PlayerPrefs.GetInt("GPGS_1_1_b", 0);
        int b001 = PlayerPrefs.GetInt("GPGS_1_2_b", 0);
        int b002 = PlayerPrefs.GetInt("GPGS_1_3_b", 0);
        int b003 = PlayerPrefs.GetInt("GPGS_1_4_b", 0);
        int b004 = PlayerPrefs.GetInt("GPGS_1_5_b", 0);
        // The counter is copied into the static field GPGS_Achieve_1 from its key, with 0 as the
        // default, so a player with no stored count reports nothing. The thresholds below rise 10,
        // 30, 60, 100, 145: with a counter of 100, tiers 1_1 to 1_4 qualify and 1_5 waits for 145.
        GPGS_Achieve_1 = PlayerPrefs.GetInt("GPGS_Achieve_1", 0);
        if (GPGS_Achieve_1 >= 10 && b000 == 0)
        {
            // The callback writes the same literal key that was read at the top of the method. If
            // the two strings ever differ, the tier never counts as recorded and is reported again
            // on every call.
            Social.ReportProgress("ACHIEVEMENT_ID_1_1", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_1_1_b", 1);
            });
        }
        // With a counter of exactly 30 this tier and the one above both qualify, since the
        // comparison is greater-or-equal.
        if (GPGS_Achieve_1 >= 30 && b001 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_1_2", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_1_2_b", 1);
            });
        }
        if (GPGS_Achieve_1 >= 60 && b002 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_1_3", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_1_3_b", 1);
            });
        }
        if (GPGS_Achieve_1 >= 100 && b003 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_1_4", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_1_4_b", 1);
            });
        }
        // The top tier of set 1 needs 145. At 144 the four lower tiers can be reported and this
        // one waits.
        if (GPGS_Achieve_1 >= 145 && b004 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_1_5", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_1_5_b", 1);
            });
        }
    }
    #endregion

    #region 2번세트
    /// <summary>
    /// Set 2 follows the same pattern of reading the flags, comparing the counter and flagging on
    /// success, over the counter key GPGS_Achieve_2 with tiers at 10, 30, 60 and 100. Example: a
    /// stored counter of 45 with no flags set reports 2_1 and 2_2. Once both callbacks succeed,
    /// later calls report nothing until the counter reaches 60.
    /// </summary>
    public static void Achieve_schedule()
    {
        int b005 = PlayerPrefs.GetInt("GPGS_2_1_b", 0);
        int b006 = PlayerPrefs.GetInt("GPGS_2_2_b", 0);
        int b007 = PlayerPrefs.GetInt("GPGS_2_3_b", 0);
        int b008 = PlayerPrefs.GetInt("GPGS_2_4_b", 0);
        int b009 = PlayerPrefs.GetInt("GPGS_2_5_b", 0);
        // The value is stored in the static GPGS_Achieve_2, so other code that reads that field
        // after this call sees the PlayerPrefs value.
        GPGS_Achieve_2 = PlayerPrefs.GetInt("GPGS_Achieve_2", 0);
        if (GPGS_Achieve_2 >= 10 && b005 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_2_1", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_2_1_b", 1);
            });
        }
        if (GPGS_Achieve_2 >= 30 && b006 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_2_2", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_2_2_b", 1);
            });
        }
        if (GPGS_Achieve_2 >= 60 && b007 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_2_3", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_2_3_b", 1);
            });
        }
        if (GPGS_Achieve_2 >= 100 && b008 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_2_4", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_2_4_b", 1);
            });
        }
    }
    #endregion

    #region 3번세트
    /// <summary>
    /// Set 3 reads counter key GPGS_Achieve_3 and checks tiers 10, 30, 60 and 100 in the same
    /// pattern. A stored 100 with no flags set makes four report calls in one pass.
    /// </summary>
    public static void Achieve_concert()
    {
        int b010 = PlayerPrefs.GetInt("GPGS_3_1_b", 0);
        int b011 = PlayerPrefs.GetInt("GPGS_3_2_b", 0);
        int b012 = PlayerPrefs.GetInt("GPGS_3_3_b", 0);
        int b013 = PlayerPrefs.GetInt("GPGS_3_4_b", 0);
        int b014 = PlayerPrefs.GetInt("GPGS_3_5_b", 0);
        GPGS_Achieve_3 = PlayerPrefs.GetInt("GPGS_Achieve_3", 0);
        if (GPGS_Achieve_3 >= 10 && b010 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_3_1", 100.0, success =>
            {
                // Only tier 3_1 logs anything, and it logs in the failure branch. The flag stays 0
                // there, so the tier is tried again on the next call.
                if (success)
                    PlayerPrefs.SetInt("GPGS_3_1_b", 1);
                else
                    Debug.Log("achievement_3_1달성!");
            });
        }
        if (GPGS_Achieve_3 >= 30 && b011 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_3_2", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_3_2_b", 1);
            });
        }
        if (GPGS_Achieve_3 >= 60 && b012 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_3_3", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_3_3_b", 1);
            });
        }
        if (GPGS_Achieve_3 >= 100 && b013 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_3_4", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_3_4_b", 1);
            });
        }
    }
    #endregion

    #region 4번세트
    /// <summary>
    /// Set 4 uses GPGS_Achieve_4 with closer tiers at 10, 20, 30 and 40. A counter of 25 qualifies
    /// 4_1 and 4_2, and 40 or more qualifies all four.
    /// </summary>
    public static void Achieve_Topic()
    {
        int b015 = PlayerPrefs.GetInt("GPGS_4_1_b", 0);
        int b016 = PlayerPrefs.GetInt("GPGS_4_2_b", 0);
        int b017 = PlayerPrefs.GetInt("GPGS_4_3_b", 0);
        int b018 = PlayerPrefs.GetInt("GPGS_4_4_b", 0);
        GPGS_Achieve_4 = PlayerPrefs.GetInt("GPGS_Achieve_4", 0);
        // Tier 4_1 logs on a failed report, like 3_1, and the other tiers of this set are silent
        // either way.
        if (GPGS_Achieve_4 >= 10 && b015 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_4_1", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_4_1_b", 1);
                else
                    Debug.Log("achievement_4_1달성!");
            });
        }
        if (GPGS_Achieve_4 >= 20 && b016 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_4_2", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_4_2_b", 1);
            });
        }
        if (GPGS_Achieve_4 >= 30 && b017 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_4_3", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_4_3_b", 1);
            });
        }
        if (GPGS_Achieve_4 >= 40 && b018 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_4_4", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_4_4_b", 1);
            });
        }
    }
    #endregion

    #region 5번세트
    /// <summary>
    /// Set 5 has six tiers on GPGS_Achieve_5 at 2, 5, 10, 25, 45 and 70, the lowest starting point
    /// of all the sets. A value of 1 reports nothing, 2 reports only 5_1, and 30 reports 5_1 to
    /// 5_4.
    /// </summary>
    public static void Achieve_CompanyLv()
    {
        int b019 = PlayerPrefs.GetInt("GPGS_5_1_b", 0);
        int b020 = PlayerPrefs.GetInt("GPGS_5_2_b", 0);
        int b021 = PlayerPrefs.GetInt("GPGS_5_3_b", 0);
        int b022 = PlayerPrefs.GetInt("GPGS_5_4_b", 0);
        int b023 = PlayerPrefs.GetInt("GPGS_5_5_b", 0);
        int b024 = PlayerPrefs.GetInt("GPGS_5_6_b", 0);
        // With the key missing the default 0 is below the first tier of 2, so a new player
        // triggers no report here.
        GPGS_Achieve_5 = PlayerPrefs.GetInt("GPGS_Achieve_5", 0);
        if (GPGS_Achieve_5 >= 2 && b019 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_5_1", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_5_1_b", 1);
            });
        }
        if (GPGS_Achieve_5 >= 5 && b020 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_5_2", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_5_2_b", 1);
            });
        }
        if (GPGS_Achieve_5 >= 10 && b021 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_5_3", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_5_3_b", 1);
            });
        }
        if (GPGS_Achieve_5 >= 25 && b022 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_5_4", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_5_4_b", 1);
            });
        }
        if (GPGS_Achieve_5 >= 45 && b023 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_5_5", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_5_5_b", 1);
            });
        }
        // The top tier of set 5 waits for 70. Six flags are read at the top, one for each tier.
        if (GPGS_Achieve_5 >= 70 && b024 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_5_6", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_5_6_b", 1);
            });
        }
    }
    #endregion

    #region 6번세트
    /// <summary>
    /// Set 6 checks GPGS_Achieve_6 against 3, 7, 14, 21 and 30. For a stored 14 the first three
    /// tiers qualify, and tier 6_1 logs when its report fails.
    /// </summary>
    public static void Achieve_Attendence() {
        int b025 = PlayerPrefs.GetInt("GPGS_6_1_b", 0);
        int b026 = PlayerPrefs.GetInt("GPGS_6_2_b", 0);
        int b027 = PlayerPrefs.GetInt("GPGS_6_3_b", 0);
        int b028 = PlayerPrefs.GetInt("GPGS_6_4_b", 0);
        int b029 = PlayerPrefs.GetInt("GPGS_6_5_b", 0);
        // The stored count is read fresh on each call, so a caller increments the key before
        // calling to have the new count counted.
        GPGS_Achieve_6 = PlayerPrefs.GetInt("GPGS_Achieve_6", 0);
        if (GPGS_Achieve_6 >= 3 && b025 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_6_1", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_6_1_b", 1);
                else
                    Debug.Log("achievement_6_1달성!");
            });
        }
        if (GPGS_Achieve_6 >= 7 && b026 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_6_2", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_6_2_b", 1);
            });
        }
        if (GPGS_Achieve_6 >= 14 && b027 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_6_3", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_6_3_b", 1);
            });
        }
        if (GPGS_Achieve_6 >= 21 && b028 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_6_4", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_6_4_b", 1);
            });
        }
        if (GPGS_Achieve_6 >= 30 && b029 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_6_5", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_6_5_b", 1);
            });
        }
    }
    #endregion

    #region 7번세트
    /// <summary>
    /// Set 7 checks GPGS_Achieve_7 against 10, 30, 60 and 100, the same ladder as sets 2 and 3.
    /// Tier 7_1 logs on failure.
    /// </summary>
    public static void Achieve_Expulsion()
    {
        int b030 = PlayerPrefs.GetInt("GPGS_7_1_b", 0);
        int b031 = PlayerPrefs.GetInt("GPGS_7_2_b", 0);
        int b032 = PlayerPrefs.GetInt("GPGS_7_3_b", 0);
        int b033 = PlayerPrefs.GetInt("GPGS_7_4_b", 0);
        GPGS_Achieve_7 = PlayerPrefs.GetInt("GPGS_Achieve_7", 0);
        if (GPGS_Achieve_7 >= 10 && b030 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_7_1", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_7_1_b", 1);
                else
                    Debug.Log("achievement_7_1달성!");
            });
        }
        if (GPGS_Achieve_7 >= 30 && b031 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_7_2", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_7_2_b", 1);
            });
        }
        if (GPGS_Achieve_7 >= 60 && b032 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_7_3", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_7_3_b", 1);
            });
        }
        if (GPGS_Achieve_7 >= 100 && b033 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_7_4", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_7_4_b", 1);
            });
        }
    }
    #endregion

    #region 8번세트
    /// <summary>
    /// Set 8 steps by one, with tiers at 1 through 5 on GPGS_Achieve_8, so each increment of the
    /// counter can unlock one more tier. Tiers 8_1 and 8_2 log when their report fails, and the
    /// others are silent.
    /// </summary>
    public static void Achieve_Office()
    {
        int b034 = PlayerPrefs.GetInt("GPGS_8_1_b", 0);
        int b035 = PlayerPrefs.GetInt("GPGS_8_2_b", 0);
        int b036 = PlayerPrefs.GetInt("GPGS_8_3_b", 0);
        int b037 = PlayerPrefs.GetInt("GPGS_8_4_b", 0);
        int b038 = PlayerPrefs.GetInt("GPGS_8_5_b", 0);
        GPGS_Achieve_8 = PlayerPrefs.GetInt("GPGS_Achieve_8", 0);
        // With a counter of 3 and no flags set, three reports go out in one call, for 8_1, 8_2 and
        // 8_3.
        if (GPGS_Achieve_8 >= 1 && b034 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_8_1", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_8_1_b", 1);
                else
                    Debug.Log("achievement_8_1달성!");
            });
        }
        if (GPGS_Achieve_8 >= 2 && b035 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_8_2", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_8_2_b", 1);
                else
                    Debug.Log("achievement_8_2달성!");
            });
        }
        if (GPGS_Achieve_8 >= 3 && b036 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_8_3", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_8_3_b", 1);
            });
        }
        if (GPGS_Achieve_8 >= 4 && b037 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_8_4", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_8_4_b", 1);
            });
        }
        if (GPGS_Achieve_8 >= 5 && b038 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_8_5", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_8_5_b", 1);
            });
        }
    }
    #endregion

    #region 9번세트
    /// <summary>
    /// Set 9 differs from the others in two ways. Its tiers test equality, so a call reports at
    /// most one tier, the one whose index matches the counter exactly: a value of 5 reports 9_6 and
    /// nothing else, and lower tiers are not filled in. The counter is not read from PlayerPrefs
    /// here, so the method uses whatever GPGS_Achieve_9 holds when called. Values below 0 or above
    /// 21 match no tier.
    /// </summary>
    public static void Achieve_Ending()
    {
        // Twenty-two flags are read up front, one per tier, keyed GPGS_9_1_b to GPGS_9_22_b. Tier
        // n+1 pairs with counter value n.
        int b039 = PlayerPrefs.GetInt("GPGS_9_1_b", 0);
        int b040 = PlayerPrefs.GetInt("GPGS_9_2_b", 0);
        int b041 = PlayerPrefs.GetInt("GPGS_9_3_b", 0);
        int b042 = PlayerPrefs.GetInt("GPGS_9_4_b", 0);
        int b043 = PlayerPrefs.GetInt("GPGS_9_5_b", 0);
        int b044 = PlayerPrefs.GetInt("GPGS_9_6_b", 0);
        int b045 = PlayerPrefs.GetInt("GPGS_9_7_b", 0);
        int b046 = PlayerPrefs.GetInt("GPGS_9_8_b", 0);
        int b047 = PlayerPrefs.GetInt("GPGS_9_9_b", 0);
        int b048 = PlayerPrefs.GetInt("GPGS_9_10_b", 0);
        int b049 = PlayerPrefs.GetInt("GPGS_9_11_b", 0);
        int b050 = PlayerPrefs.GetInt("GPGS_9_12_b", 0);
        int b051 = PlayerPrefs.GetInt("GPGS_9_13_b", 0);
        int b052 = PlayerPrefs.GetInt("GPGS_9_14_b", 0);
        int b053 = PlayerPrefs.GetInt("GPGS_9_15_b", 0);
        int b054 = PlayerPrefs.GetInt("GPGS_9_16_b", 0);
        int b055 = PlayerPrefs.GetInt("GPGS_9_17_b", 0);
        int b056 = PlayerPrefs.GetInt("GPGS_9_18_b", 0);
        int b057 = PlayerPrefs.GetInt("GPGS_9_19_b", 0);
        int b058 = PlayerPrefs.GetInt("GPGS_9_20_b", 0);
        int b059 = PlayerPrefs.GetInt("GPGS_9_21_b", 0);
        int b060 = PlayerPrefs.GetInt("GPGS_9_22_b", 0);
        // When GPGS_Achieve_9 holds 0, this first tier qualifies, so a call made before the field
        // has been given another value reports 9_1.
        if (GPGS_Achieve_9 == 0 && b039 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_1", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_1_b", 1);
                else
                    Debug.Log("achievement_9_1달성!");
            });
        }
        if (GPGS_Achieve_9 == 1 && b040 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_2", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_2_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 2 && b041 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_3", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_3_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 3 && b042 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_4", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_4_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 4 && b043 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_5", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_5_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 5 && b044 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_6", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_6_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 6 && b045 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_7", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_7_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 7 && b046 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_8", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_8_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 8 && b047 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_9", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_9_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 9 && b048 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_10", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_10_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 10 && b049 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_11", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_11_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 11 && b050 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_12", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_12_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 12 && b051 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_13", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_13_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 13 && b052 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_14", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_14_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 14 && b053 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_15", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_15_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 15 && b054 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_16", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_16_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 16 && b055 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_17", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_17_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 17 && b056 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_18", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_18_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 18 && b057 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_19", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_19_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 19 && b058 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_20", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_20_b", 1);
            });
        }
        if (GPGS_Achieve_9 == 20 && b059 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_21", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_21_b", 1);
            });
        }
        // The last tier pairs with counter value 21. Because each check uses equality, reaching
        // this value does not report any of the earlier tiers.
        if (GPGS_Achieve_9 == 21 && b060 == 0)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_9_22", 100.0, success =>
            {
                if (success)
                    PlayerPrefs.SetInt("GPGS_9_22_b", 1);
            });
        }
    }
    #endregion

    /// <summary>
    /// Starts authentication of the local user and activates PlayGamesPlatform on success. The
    /// result arrives in the callback, so the method returns before the user is signed in. Code
    /// that runs after a Login call cannot assume authentication has finished.
    /// </summary>
    public static void Login()
    {
        Social.localUser.Authenticate(success =>
        {
            if (success)
                PlayGamesPlatform.Activate();
        });
    }

    /// <summary>
    /// Recomputes three totals from PlayerPrefs, posts them to three leaderboards, then opens the
    /// leaderboard UI. The fan total is rebuilt on each press. For every group below NumOfGroups
    /// and every member index below NumofIdols_i, the number in Idol_Member_Numbers_i_j selects
    /// Char_N_&lt;number&gt;_fan. Example: members 4 and 9 holding "1200.7" and "300" add 1200 and
    /// 300 for 1500, since each parsed value is truncated to long.
    /// </summary>
    public void Btn_Leaderboard() {
        Login();
        // AllFan is a member field. It is reset here so that repeated presses don't add onto the
        // previous sum.
        AllFan = 0;
        // The group count is copied into the static manage_company.NumOfGroups, so the loop bound
        // is the stored value and not whatever that field held before.
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        int Length = PlayerPrefs.GetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N);
        for (int i = 0; i < manage_company.NumOfGroups; i++)
        {
            // NumofIdols_i defaults to 0, so a group index with no stored count adds nothing to
            // the total.
            int ngi = PlayerPrefs.GetInt("NumofIdols_" + i);
            for (int j = 0; j < ngi; j++)
            {
                string memberNumber = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
                string fanText = PlayerPrefs.GetString("Char_N_" + memberNumber + "_fan");
                // A fan key that was never written returns an empty string, which float.Parse
                // rejects with a FormatException. The method then stops before any score is
                // posted.
                float conv = float.Parse(fanText);
                AllFan += (long)conv;
            }
        }
        // Profit and album totals are stored as strings and default to "0". long.Parse keeps them
        // exact where a float would lose low digits on large sums.
        string profitText = PlayerPrefs.GetString("TotalProfit", "0");
        TotalProfit = long.Parse(profitText);
        string albumText = PlayerPrefs.GetString("CompanyTotalRS", "0");
        TotalAlbum = long.Parse(albumText);

        // All three scores are sent before authentication is checked, with empty callbacks, so a
        // failed post goes unnoticed here.
        Social.ReportScore(AllFan, "LEADERBOARD_ID_FANS", success => { });
        Social.ReportScore(TotalProfit, "LEADERBOARD_ID_PROFIT", success => { });
        Social.ReportScore(TotalAlbum, "LEADERBOARD_ID_ALBUMS", success => { });

        // A second Authenticate call guards the UI. On success the leaderboard list opens.
        // Otherwise Login is called once more and the UI stays closed for this press.
        Social.localUser.Authenticate((bool success) => {
            if (success)
                Social.ShowLeaderboardUI();
            else
                Login();
        });
    }

    #region 업적버튼
    /// <summary>
    /// Signs in and opens the achievements UI. It uses the same authenticate-then-show order as
    /// Btn_Leaderboard but posts nothing first. It only shows results that the Achieve_* methods
    /// have already reported.
    /// </summary>
    public void Btn_Achievement()
    {
        Login();

        Social.localUser.Authenticate((bool success) => {
            if (success)
                Social.ShowAchievementsUI();
            else
                Login();
        });
    }
    #endregion

    #region 로그인
    /// <summary>
    /// Configures the Play Games client with saved games enabled and makes PlayGamesPlatform the
    /// active Social platform. The cloud methods cast Social.Active to PlayGamesPlatform, so this
    /// must run before them; otherwise the cast throws InvalidCastException.
    /// </summary>
    public static void GPGS_Initialization()
    {
        // The builder must include EnableSavedGames for the SavedGame client used by the cloud
        // methods to be part of the configuration.
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().EnableSavedGames().Build();
        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.Activate();
        // Plugin debug logging is switched off after activation.
        PlayGamesPlatform.DebugLogEnabled = false;
    }
    #endregion

    #region 클라우드
    /// <summary>
    /// Starts the load chain. With no network it shows popup code 32 and stops. Otherwise isSaving
    /// is set to false, which sends SavedGameSelected and SavedGameOpened down the read path. The
    /// slot picker then opens with at most two slots shown and the create and delete options
    /// hidden, so only an existing slot can be chosen.
    /// </summary>
    public void Btn_CloudLoad()
    {
        Debug.Log("load" + Application.persistentDataPath);

        // internetReachability only tells whether a network route exists. A device that has a
        // connection but cannot reach the services still gets to the picker.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            notification_controll.notifi_N = 32;
            Notification();
        }
        else
        {
            // isSaving is a member flag shared by the later callbacks. It is set before the picker
            // opens because the picker's callback reads it.
            isSaving = false;
            ((PlayGamesPlatform)Social.Active).SavedGame.ShowSelectSavedGameUI("Select Slot to Load", 2, false, false, SavedGameSelected);
        }
    }

    /// <summary>
    /// Starts the save chain with the same network check and popup code 32. It then sets isSaving
    /// to true and opens a picker that allows creating a new slot and deleting existing ones, still
    /// limited to two displayed slots.
    /// </summary>
    public void Btn_CloudSave()
    {
        Debug.Log("aaa" + Application.persistentDataPath);

        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            notification_controll.notifi_N = 32;
            Notification();
        }
        else
        {
            // Setting the flag before the picker opens lets SavedGameSelected name a new slot and
            // SavedGameOpened upload rather than read.
            isSaving = true;
            ((PlayGamesPlatform)Social.Active).SavedGame.ShowSelectSavedGameUI("Select Slot to Save", 2, true, true, SavedGameSelected);
        }
    }
    
    /// <summary>
    /// Creates a popup from the Prefab/NOTIFICATION resource as a child of this object and keeps
    /// the new instance in Noti. Each call makes a new instance and replaces the Noti reference.
    /// Earlier popups stay unless a caller destroys Noti before calling again, as SavedGameWritten
    /// does. Callers set the static notification_controll.notifi_N first, so the code is in place
    /// when the popup is created.
    /// </summary>
    public void Notification()
    {
        // The prefab is loaded as Noti_r only to read its local position and scale for the
        // instance below.
        Noti_r = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        // If the resource path does not resolve, Resources.Load returns null and Instantiate
        // throws.
        Noti = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        // SetParent keeps the world position by default, which changes the local transform. The
        // next two lines therefore restore the prefab's local position and scale under the new
        // parent.
        Noti.transform.SetParent(gameObject.transform);
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale;
    }

    /// <summary>
    /// Callback from the slot picker. Any status other than SavedGameSelected, such as the player
    /// backing out, ends the chain with no popup and no open request.
    /// </summary>
    public void SavedGameSelected(SelectUIStatus _status, ISavedGameMetadata _game)
    {
        if (_status == SelectUIStatus.SavedGameSelected)
        {
            // This local filename names only the cloud slot. It hides the member filename, which
            // SavedGameOpened and SavedGameLoaded use for the local XML path, so the slot name and
            // the local file name are independent.
            String filename = _game.Filename;
            // A new slot created in the picker comes with an empty Filename. For saves it gets
            // "save" followed by DateTime.Now.ToBinary(), a 64-bit number taken from the current
            // local time.
            if (isSaving)
            {
                if (string.IsNullOrEmpty(filename))
                    filename = "save" + System.DateTime.Now.ToBinary();
            }
            // Popup code 30 is used for a save and 31 for a load. The popup created here is the
            // Noti whose bar the later callbacks move and which SavedGameWritten destroys. The
            // slot is then opened with ReadCacheOrNetwork, which lets a cached copy serve the
            // read, and UseMostRecentlySaved, which keeps the newest version when the cloud holds
            // conflicting ones. The result goes to SavedGameOpened.
            if (isSaving) {
                notification_controll.notifi_N = 30;
                Notification();
            }
            if (!isSaving) {
                notification_controll.notifi_N = 31;
                Notification();
            }
            ((PlayGamesPlatform)Social.Active).SavedGame.OpenWithAutomaticConflictResolution(filename, DataSource.ReadCacheOrNetwork, ConflictResolutionStrategy.UseMostRecentlySaved, SavedGameOpened);
        }
    }

    /// <summary>
    /// Second step of both chains, which branches on isSaving. For a save, xmlcont writes the local
    /// file, the file at persistentDataPath/filename is reloaded and turned into UTF-8 bytes, and
    /// SaveGame commits them. For a load, the slot's bytes are requested for SavedGameLoaded. A
    /// status other than Success takes neither branch, so the popup from SavedGameSelected stays at
    /// its current state.
    /// </summary>
    public void SavedGameOpened(SavedGameRequestStatus _status, ISavedGameMetadata _game)
    {
        if (_status == SavedGameRequestStatus.Success)
        {
            if (isSaving)
            {
                // Noti was created in SavedGameSelected just before the open call, so GetComponent
                // finds its progress bar here. The bar takes fractions from 0 to 1, and each is
                // paired with matching percent text.
                Noti.GetComponent<notification_controll>().LoadingBar.fillAmount = 0.1f;
                Noti.GetComponent<notification_controll>().LoadingText.text = "10%";
                // _xmlcont is cached in Start from this same GameObject. The local file must be
                // written before the next lines read it, so these steps cannot be reordered.
                _xmlcont.SaveFile();
                XmlDocument doc = new XmlDocument();
                // The path joins persistentDataPath with the member filename, not with the slot
                // name picked in SavedGameSelected.
                doc.Load(Application.persistentDataPath + "/" + filename);

                // doc.WriteTo through an XmlTextWriter into a StringWriter yields the document as
                // one string. The default writer settings add no indentation.
                System.IO.StringWriter writer1 = new System.IO.StringWriter();
                XmlTextWriter xtw = new XmlTextWriter(writer1);
                doc.WriteTo(xtw);

                string str = writer1.ToString();
                // The cloud slot stores raw bytes, so the text is encoded as UTF-8 before the
                // commit.
                byte[] _byte = System.Text.Encoding.UTF8.GetBytes(str);

                // The time of day is passed as the played time. Slots are opened with
                // UseMostRecentlySaved, so a conflict keeps the copy saved last, whatever the time
                // of day.
                SaveGame(_game, _byte, System.DateTime.Now.TimeOfDay);
                // The bar moves to 90% once the commit has been requested. SavedGameWritten later
                // destroys this popup and shows the outcome.
                Noti.GetComponent<notification_controll>().LoadingBar.fillAmount = 0.9f;
                Noti.GetComponent<notification_controll>().LoadingText.text = "90%";

            }
            else
            {
                // On the load path the bar starts at 10% and moves on to 20% in SavedGameLoaded.
                Noti.GetComponent<notification_controll>().LoadingBar.fillAmount = 0.1f;
                Noti.GetComponent<notification_controll>().LoadingText.text = "10%";
                ((PlayGamesPlatform)Social.Active).SavedGame.ReadBinaryData(_game, SavedGameLoaded);
            }
        }
    }

    /// <summary>
    /// Commits bytes to an opened slot. The metadata update carries the played time passed in and a
    /// description holding the current local date and time. CommitUpdate replaces the slot's
    /// contents and reports through SavedGameWritten. _data must be the metadata returned by the
    /// open call, which is why this runs only from SavedGameOpened's success branch.
    /// </summary>
    void SaveGame(ISavedGameMetadata _data, byte[] _byte, TimeSpan _playTime)
    {
        SavedGameMetadataUpdate.Builder builder = new SavedGameMetadataUpdate.Builder();
        // Both fields are set on the builder in one chained expression, and the result is
        // reassigned because each With call returns the builder.
        builder = builder.WithUpdatedPlayedTime(_playTime).WithUpdatedDescription("Saved Game at " + System.DateTime.Now);
        SavedGameMetadataUpdate updatedMetadata = builder.Build();
        ((PlayGamesPlatform)Social.Active).SavedGame.CommitUpdate(_data, updatedMetadata, _byte, SavedGameWritten);
    }

    /// <summary>
    /// Turns downloaded bytes back into the local XML file and into PlayerPrefs. On success the
    /// text is parsed and saved over persistentDataPath/filename, and SetXmlGameData copies it into
    /// PlayerPrefs and reloads the scene. On failure only a warning with the status is logged, and
    /// the popup keeps its 10% state.
    /// </summary>
    public void SavedGameLoaded(SavedGameRequestStatus _status, byte[] _data)
    {
        if (_status == SavedGameRequestStatus.Success)
        {
            // xmlDoc is the member document that every Save_*_Xml method and CreateAndSave_Change
            // read, so it must be assigned before SetXmlGameData runs.
            xmlDoc = new XmlDocument();
            // With XmlResolver set to null, external references in the downloaded text, such as a
            // DTD, are not fetched during parsing.
            xmlDoc.XmlResolver = null;
            // LoadXml throws XmlException on text that is not well-formed, which ends the chain
            // before the local file or any key is changed.
            xmlDoc.LoadXml(Encoding.Default.GetString(_data));
            // The local save file is overwritten with the cloud version before any PlayerPrefs key
            // changes.
            xmlDoc.Save(Application.persistentDataPath + "/" + filename);
            Noti.GetComponent<notification_controll>().LoadingBar.fillAmount = 0.2f;
            Noti.GetComponent<notification_controll>().LoadingText.text = "20%";
            // Everything that follows, including the scene reload, runs synchronously inside this
            // callback.
            SetXmlGameData();
        }
        else
        {
            Debug.LogWarning("Error reading game: " + _status);
        }
    }
    /// <summary>
    /// Copies the loaded document into PlayerPrefs in a fixed order, then clears in-progress
    /// production and concert state and reloads the active scene. Save_GD_Xml must come before
    /// CreateAndSave_Change and Save_trainee_Xml, because it writes the counts that bound their
    /// loops: NumOfGroups, NumofIdols_i, the member numbers, NumofTrainees, NumofTrophy,
    /// concept_count and the item counts. CreateAndSave_Change writes Trainee_Numbers_j, which
    /// Save_trainee_Xml reads, so trainee data comes last.
    /// </summary>
    public void SetXmlGameData()
    {
        // NowGroup_N is set to 0 both in PlayerPrefs and in the static field before any restore
        // step. Save_GD_Xml uses that field when it resets roommate keys, so that reset applies to
        // group 0.
        PlayerPrefs.SetInt("NowGroup_N", 0);
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N", 0);
        // The clothing, hair and special-item sections don't depend on the group counts, so they
        // can run before or after Save_GD_Xml.
        Save_Clo_Xml();
        Noti.GetComponent<notification_controll>().LoadingBar.fillAmount = 0.3f;
        Noti.GetComponent<notification_controll>().LoadingText.text = "30%";
        Save_Hair_Xml();
        Save_GD_Xml();
        Save_SpClo_Xml();
        Noti.GetComponent<notification_controll>().LoadingBar.fillAmount = 0.4f;
        Noti.GetComponent<notification_controll>().LoadingText.text = "40%";
        Save_SpHair_Xml();
        // This must follow Save_GD_Xml, because its loops read the counts that method has just
        // written.
        CreateAndSave_Change();
        Noti.GetComponent<notification_controll>().LoadingBar.fillAmount = 0.6f;
        Noti.GetComponent<notification_controll>().LoadingText.text = "60%";
        // This runs last because it searches for the trainee numbers that CreateAndSave_Change
        // wrote.
        Save_trainee_Xml();
        Noti.GetComponent<notification_controll>().LoadingBar.fillAmount = 0.9f;
        Noti.GetComponent<notification_controll>().LoadingText.text = "90%";
        // ProducingNow is zeroed, written and read back, so the static field and its key agree
        // before Main_panel's SetProducingNow runs.
        Producing_controll.ProducingNow = 0;
        concert_notifi.concert_chcek_int = 0;
        PlayerPrefs.SetInt("ProducingNow", Producing_controll.ProducingNow);
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        // GameObject.Find returns null when no active object is named Main_panel, and GetComponent
        // then throws a NullReferenceException before the scene reload.
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetProducingNow();
        // Leftover Album_sell and Concert_sell clones are removed by name. Find returns the first
        // active match, so each line removes one object.
        if (GameObject.Find("Album_sell(Clone)"))
            Destroy(GameObject.Find("Album_sell(Clone)"));
        if (GameObject.Find("Concert_sell(Clone)"))
            Destroy(GameObject.Find("Concert_sell(Clone)"));
        // Reloading by build index restarts the current scene, so its objects are created again
        // after all keys are written. The Destroy calls above take effect at the end of the frame.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
    /// <summary>
    /// Copies the four stats of each gotcha_clo entry into string keys named by its Cnumber.
    /// Example: an entry with Cnumber 7 and cool 12 writes Clo_N_7_cool = "12". A repeated Cnumber
    /// overwrites the keys of the earlier entry. An entry missing any of the five child elements
    /// makes SelectSingleNode return null, and InnerText then throws, stopping the restore after
    /// earlier keys are already written.
    /// </summary>
    public void Save_Clo_Xml()
    {
        // An absent section gives an empty node list, so no key is written and existing clothing
        // keys stay as they were.
        XmlNodeList nodes = xmlDoc.SelectNodes("dataroot/CloControll/gotcha_clo");
        XmlNodeList elemList = xmlDoc.GetElementsByTagName("Cnumber");
        foreach (XmlNode node in nodes)
        {
            // The values are copied as text, so PlayerPrefs holds them as strings and no numeric
            // parsing happens here.
            string ss = node.SelectSingleNode("Cnumber").InnerText;
            PlayerPrefs.SetString("Clo_N_" + ss + "_cool", node.SelectSingleNode("cool").InnerText);
            PlayerPrefs.SetString("Clo_N_" + ss + "_cute", node.SelectSingleNode("cute").InnerText);
            PlayerPrefs.SetString("Clo_N_" + ss + "_pretty", node.SelectSingleNode("pretty").InnerText);
            PlayerPrefs.SetString("Clo_N_" + ss + "_sexy", node.SelectSingleNode("sexy").InnerText);
        }
    }
    /// <summary>
    /// Same mapping for HairControll/gotcha_hair, keyed by Hnumber into
    /// Hair_N_&lt;n&gt;_&lt;stat&gt;. Example: Hnumber 3 with cute 8 writes Hair_N_3_cute = "8".
    /// </summary>
    public void Save_Hair_Xml()
    {
        XmlNodeList nodes = xmlDoc.SelectNodes("dataroot/HairControll/gotcha_hair");
        XmlNodeList elemList = xmlDoc.GetElementsByTagName("Hnumber");
        foreach (XmlNode node in nodes)
        {
            string ss = node.SelectSingleNode("Hnumber").InnerText;
            PlayerPrefs.SetString("Hair_N_" + ss + "_cool", node.SelectSingleNode("cool").InnerText);
            PlayerPrefs.SetString("Hair_N_" + ss + "_cute", node.SelectSingleNode("cute").InnerText);
            PlayerPrefs.SetString("Hair_N_" + ss + "_pretty", node.SelectSingleNode("pretty").InnerText);
            PlayerPrefs.SetString("Hair_N_" + ss + "_sexy", node.SelectSingleNode("sexy").InnerText);
        }
    }
    /// <summary>
    /// Special hair entries under SpHairControll/SpecialHair, keyed by Shnumber into
    /// SHair_N_&lt;n&gt;_&lt;stat&gt;. Missing stats throw as in Save_Clo_Xml.
    /// </summary>
    public void Save_SpHair_Xml()
    {
        XmlNodeList nodes = xmlDoc.SelectNodes("dataroot/SpHairControll/SpecialHair");
        XmlNodeList elemList = xmlDoc.GetElementsByTagName("Shnumber");
        foreach (XmlNode node in nodes)
        {
            string ss = node.SelectSingleNode("Shnumber").InnerText;
            PlayerPrefs.SetString("SHair_N_" + ss + "_cool", node.SelectSingleNode("cool").InnerText);
            PlayerPrefs.SetString("SHair_N_" + ss + "_cute", node.SelectSingleNode("cute").InnerText);
            PlayerPrefs.SetString("SHair_N_" + ss + "_pretty", node.SelectSingleNode("pretty").InnerText);
            PlayerPrefs.SetString("SHair_N_" + ss + "_sexy", node.SelectSingleNode("sexy").InnerText);
        }
    }
    /// <summary>
    /// Special clothing entries under SpCloControll/SpecialClo, keyed by Scnumber into
    /// SClo_N_&lt;n&gt;_&lt;stat&gt;. SetXmlGameData calls this before Save_SpHair_Xml, and the two
    /// write separate key families.
    /// </summary>
    public void Save_SpClo_Xml()
    {
        XmlNodeList nodes = xmlDoc.SelectNodes("dataroot/SpCloControll/SpecialClo");
        XmlNodeList elemList = xmlDoc.GetElementsByTagName("Scnumber");
        foreach (XmlNode node in nodes)
        {
            string ss = node.SelectSingleNode("Scnumber").InnerText;
            PlayerPrefs.SetString("SClo_N_" + ss + "_cool", node.SelectSingleNode("cool").InnerText);
            PlayerPrefs.SetString("SClo_N_" + ss + "_cute", node.SelectSingleNode("cute").InnerText);
            PlayerPrefs.SetString("SClo_N_" + ss + "_pretty", node.SelectSingleNode("pretty").InnerText);
            PlayerPrefs.SetString("SClo_N_" + ss + "_sexy", node.SelectSingleNode("sexy").InnerText);
        }
    }
    /// <summary>
    /// Restores per-character data for group members and then for trainees from the trainee
    /// entries. Each entry's Number text is matched to the stored member or trainee number by exact
    /// string comparison. Both lists come from PlayerPrefs written by Save_GD_Xml and
    /// CreateAndSave_Change, so this must run after them. A number with no matching entry leaves
    /// that character's keys unchanged, and when several entries match, the last one wins.
    /// </summary>
    public void Save_trainee_Xml()
    {
        // All trainee entries are selected once and then scanned in full for every character, so
        // the work grows with characters times entries.
        XmlNodeList nodes = xmlDoc.SelectNodes("dataroot/CharacterInfo/trainee");
        XmlNodeList elemList = xmlDoc.GetElementsByTagName("name");
        // The group count is read once, while the member count in the inner loop is read again on
        // each iteration.
        int g = PlayerPrefs.GetInt("NumOfGroups");
        for (int i = 0; i < g; i++)
        {
            for (int j = 0; j < PlayerPrefs.GetInt("NumofIdols_" + i); j++)
            {
                // numbers is a member field reused as the current member number, and it keeps the
                // last value after the method returns.
                numbers = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
                foreach (XmlNode node in nodes)
                {
                    string ss = node.SelectSingleNode("Number").InnerText;
                    if (ss == numbers)
                    {
                        // Age and HP values are parsed as numbers while the stats stay as text. An
                        // entry whose age or HP text is not numeric throws FormatException.
                        PlayerPrefs.SetInt("Me_Idol_age_" + ss, int.Parse(node.SelectSingleNode("age").InnerText));
                        PlayerPrefs.SetString("Me_Idol_stagename" + ss, node.SelectSingleNode("SV_stagename").InnerText);

                        PlayerPrefs.SetString("Char_N_" + ss + "_sing", node.SelectSingleNode("SV_sing").InnerText);
                        PlayerPrefs.SetString("Char_N_" + ss + "_dance", node.SelectSingleNode("SV_dance").InnerText);
                        PlayerPrefs.SetString("Char_N_" + ss + "_variety", node.SelectSingleNode("SV_variety").InnerText);
                        PlayerPrefs.SetString("Char_N_" + ss + "_act", node.SelectSingleNode("SV_act").InnerText);
                        PlayerPrefs.SetString("Char_N_" + ss + "_write", node.SelectSingleNode("SV_write").InnerText);
                        PlayerPrefs.SetString("Char_N_" + ss + "_comp", node.SelectSingleNode("SV_comp").InnerText);
                        PlayerPrefs.SetString("Char_N_" + ss + "_cool", node.SelectSingleNode("SV_cool").InnerText);
                        PlayerPrefs.SetString("Char_N_" + ss + "_cute", node.SelectSingleNode("SV_cute").InnerText);
                        PlayerPrefs.SetString("Char_N_" + ss + "_pretty", node.SelectSingleNode("SV_pretty").InnerText);
                        PlayerPrefs.SetString("Char_N_" + ss + "_sexy", node.SelectSingleNode("SV_sexy").InnerText);
                        PlayerPrefs.SetString("Char_N_" + ss + "_fan", node.SelectSingleNode("SV_fan").InnerText);

                        // HP, HPmax and Passion are stored as floats, unlike the string-valued
                        // Char_N_ stats above.
                        PlayerPrefs.SetFloat("Me_Idol_HP_" + ss, float.Parse(node.SelectSingleNode("HP").InnerText));
                        PlayerPrefs.SetFloat("Me_Idol_HPmax_" + ss, float.Parse(node.SelectSingleNode("HPmax").InnerText));
                        PlayerPrefs.SetFloat("Me_Idol_Passion_" + ss, float.Parse(node.SelectSingleNode("Passion").InnerText));

                        // NewHair and NewClo each feed two keys, the Idol* and the New* variant,
                        // so both start out equal after a load.
                        PlayerPrefs.SetString("IdolHair" + ss, node.SelectSingleNode("NewHair").InnerText);
                        PlayerPrefs.SetString("IdolClo" + ss, node.SelectSingleNode("NewClo").InnerText);

                        PlayerPrefs.SetString("NewHair" + ss, node.SelectSingleNode("NewHair").InnerText);
                        PlayerPrefs.SetString("NewClo" + ss, node.SelectSingleNode("NewClo").InnerText);

                        // The special items go only into IdolSpHair and IdolSpClo keys. There are
                        // no New* copies for them.
                        PlayerPrefs.SetString("IdolSpHair" + ss, node.SelectSingleNode("NewSpHair").InnerText);
                        PlayerPrefs.SetString("IdolSpClo" + ss, node.SelectSingleNode("NewSpClo").InnerText);
                    }
                }
            }
        }
        // The trainee pass writes the same keys as the member pass. A field added to one block
        // must be added to the other for it to be restored for both kinds of character.
        for (int j = 0; j < PlayerPrefs.GetInt("NumofTrainees"); j++)
        {
            // Trainee numbers come from the Trainee_Numbers_j keys that CreateAndSave_Change has
            // just written from the save.
            string ss = PlayerPrefs.GetString("Trainee_Numbers_" + j);
            foreach (XmlNode node in nodes)
            {
                string s = node.SelectSingleNode("Number").InnerText;
                if (s == ss)
                {
                    PlayerPrefs.SetInt("Me_Idol_age_" + ss, int.Parse(node.SelectSingleNode("age").InnerText));
                    PlayerPrefs.SetString("Me_Idol_stagename" + ss, node.SelectSingleNode("SV_stagename").InnerText);

                    PlayerPrefs.SetString("Char_N_" + ss + "_sing", node.SelectSingleNode("SV_sing").InnerText);
                    PlayerPrefs.SetString("Char_N_" + ss + "_dance", node.SelectSingleNode("SV_dance").InnerText);
                    PlayerPrefs.SetString("Char_N_" + ss + "_variety", node.SelectSingleNode("SV_variety").InnerText);
                    PlayerPrefs.SetString("Char_N_" + ss + "_act", node.SelectSingleNode("SV_act").InnerText);
                    PlayerPrefs.SetString("Char_N_" + ss + "_write", node.SelectSingleNode("SV_write").InnerText);
                    PlayerPrefs.SetString("Char_N_" + ss + "_comp", node.SelectSingleNode("SV_comp").InnerText);
                    PlayerPrefs.SetString("Char_N_" + ss + "_cool", node.SelectSingleNode("SV_cool").InnerText);
                    PlayerPrefs.SetString("Char_N_" + ss + "_cute", node.SelectSingleNode("SV_cute").InnerText);
                    PlayerPrefs.SetString("Char_N_" + ss + "_pretty", node.SelectSingleNode("SV_pretty").InnerText);
                    PlayerPrefs.SetString("Char_N_" + ss + "_sexy", node.SelectSingleNode("SV_sexy").InnerText);
                    PlayerPrefs.SetString("Char_N_" + ss + "_fan", node.SelectSingleNode("SV_fan").InnerText);

                    PlayerPrefs.SetFloat("Me_Idol_HP_" + ss, float.Parse(node.SelectSingleNode("HP").InnerText));
                    PlayerPrefs.SetFloat("Me_Idol_HPmax_" + ss, float.Parse(node.SelectSingleNode("HPmax").InnerText));
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + ss, float.Parse(node.SelectSingleNode("Passion").InnerText));

                    PlayerPrefs.SetString("IdolHair" + ss, node.SelectSingleNode("NewHair").InnerText);
                    PlayerPrefs.SetString("IdolClo" + ss, node.SelectSingleNode("NewClo").InnerText);

                    PlayerPrefs.SetString("NewHair" + ss, node.SelectSingleNode("NewHair").InnerText);
                    PlayerPrefs.SetString("NewClo" + ss, node.SelectSingleNode("NewClo").InnerText);

                    PlayerPrefs.SetString("IdolSpHair" + ss, node.SelectSingleNode("NewSpHair").InnerText);
                    PlayerPrefs.SetString("IdolSpClo" + ss, node.SelectSingleNode("NewSpClo").InnerText);
                }
            }
        }
    }
    /// <summary>
    /// Restores global game state from each GameData entry. Required elements are read directly and
    /// throw NullReferenceException when absent, or FormatException when their text isn't a number.
    /// Optional elements are guarded by null checks. Some guards write a default when the element
    /// is missing. Others write nothing and keep the value already on the device, as with
    /// ConcertTimes_i, CONGRATSDD0, hairband_i, _how_num, goodwinter and FP_I. An exception
    /// part-way leaves every key written before it changed.
    /// </summary>
    public void Save_GD_Xml()
    {
        // A save normally has one GameData entry. With several, each entry runs the whole body and
        // the last one's values remain.
        XmlNodeList nodes = xmlDoc.SelectNodes("dataroot/GameDataControll/GameData");

        foreach (XmlNode node in nodes)
        {
            // Mail_0 to Mail_10 are required. Mail_11 to Mail_30 are restored further down, and
            // only when Mail_11 exists.
            for (int kkk = 0; kkk < 11; kkk++)
                PlayerPrefs.SetInt("Mail_" + kkk, int.Parse(node.SelectSingleNode("Mail_" + kkk).InnerText));
            PlayerPrefs.SetInt("cat_love", int.Parse(node.SelectSingleNode("cat_love").InnerText));
            PlayerPrefs.SetInt("Tutorial_N", int.Parse(node.SelectSingleNode("Tutorial_N").InnerText));
            PlayerPrefs.SetString("living_text", node.SelectSingleNode("living").InnerText);
            PlayerPrefs.SetInt("alone", int.Parse(node.SelectSingleNode("alone").InnerText));
            PlayerPrefs.SetInt("idol", int.Parse(node.SelectSingleNode("idol").InnerText));
            // Defaults for missing optional keys: all_sell_check 0, CompanyTotalRS "0", PlusTimes
            // 0 and TraineeMaxint 30.
            if (node.SelectSingleNode("all_sell_check") == null) PlayerPrefs.SetInt("all_sell_check", 0);
            else PlayerPrefs.SetInt("all_sell_check", int.Parse(node.SelectSingleNode("all_sell_check").InnerText));
            if (node.SelectSingleNode("CompanyTotalRS") == null) PlayerPrefs.SetString("CompanyTotalRS", "0");
            else PlayerPrefs.SetString("CompanyTotalRS", node.SelectSingleNode("CompanyTotalRS").InnerText);
            // DontEncry defaults to 1 rather than 0 when the element is absent.
            if (node.SelectSingleNode("DontEncry") == null) PlayerPrefs.SetInt("DontEncry", 1);
            else PlayerPrefs.SetInt("DontEncry", int.Parse(node.SelectSingleNode("DontEncry").InnerText));
            if (node.SelectSingleNode("PlusTimes") == null) PlayerPrefs.SetInt("PlusTimes", 0);
            else PlayerPrefs.SetInt("PlusTimes", int.Parse(node.SelectSingleNode("PlusTimes").InnerText));
            // TraineeMaxint is the one default here that is neither 0 nor 1. A save without it
            // gets 30.
            if (node.SelectSingleNode("TraineeMaxint") == null) PlayerPrefs.SetInt("TraineeMaxint", 30);
            else PlayerPrefs.SetInt("TraineeMaxint", int.Parse(node.SelectSingleNode("TraineeMaxint").InnerText));
            // Three platform-named strings are copied as text under their own fixed key names,
            // which differ from the element names.
            PlayerPrefs.SetString("Goolgle_SecuritySystem.01.2018", node.SelectSingleNode("google_security").InnerText);
            PlayerPrefs.SetString("IOS_SecuritySystem.06.2018", node.SelectSingleNode("ios_security").InnerText);
            PlayerPrefs.SetString("WINDOW_SecuritySystem.01.0.2015", node.SelectSingleNode("window_security").InnerText);
            // The XML element notice_int is stored under the key notice_int_17, so the element
            // name and the key differ.
            PlayerPrefs.SetInt("notice_int_17", int.Parse(node.SelectSingleNode("notice_int").InnerText));

            PlayerPrefs.SetInt("Operate_year", int.Parse(node.SelectSingleNode("Operate_year").InnerText));
            PlayerPrefs.SetInt("Operate_month", int.Parse(node.SelectSingleNode("Operate_month").InnerText));

            // NumOfGroups, NumofTrainees and the other counts written here bound the loops in
            // CreateAndSave_Change and Save_trainee_Xml, which is why this method runs before
            // them.
            PlayerPrefs.SetInt("NumOfGroups", int.Parse(node.SelectSingleNode("NumOfGroups").InnerText));
            PlayerPrefs.SetInt("MadeFirstGroup", int.Parse(node.SelectSingleNode("MadeFirstGroup").InnerText));
            PlayerPrefs.SetInt("NumofTrainees", int.Parse(node.SelectSingleNode("NumofTrainees").InnerText));

            PlayerPrefs.SetString("CompanyName", node.SelectSingleNode("CompanyName").InnerText);
            // Company_Exp is parsed as a float, and Company_Lv as an int.
            PlayerPrefs.SetFloat("Company_Exp", float.Parse(node.SelectSingleNode("Company_Exp").InnerText));
            PlayerPrefs.SetInt("Company_Lv", int.Parse(node.SelectSingleNode("Company_Lv").InnerText));
            PlayerPrefs.SetString("GroupName_0", node.SelectSingleNode("GroupName0").InnerText);
            PlayerPrefs.SetString("GroupName_1", node.SelectSingleNode("GroupName1").InnerText);
            PlayerPrefs.SetString("GroupName_2", node.SelectSingleNode("GroupName2").InnerText);
            // Names for groups 3 and 4 come as a pair: when GroupName3 exists, GroupName4 must
            // exist too. When they are absent, the existing GroupName_3 and GroupName_4 keys are
            // left unchanged.
            if (node.SelectSingleNode("GroupName3") != null)
            {
                PlayerPrefs.SetString("GroupName_3", node.SelectSingleNode("GroupName3").InnerText);
                PlayerPrefs.SetString("GroupName_4", node.SelectSingleNode("GroupName4").InnerText);
            }
            // Fan club names follow the same rule: indices 0 to 2 are required, and 3 and 4 are
            // read together when index 3 is present.
            PlayerPrefs.SetString("FanClubName_0", node.SelectSingleNode("FanClubName0").InnerText);
            PlayerPrefs.SetString("FanClubName_1", node.SelectSingleNode("FanClubName1").InnerText);
            PlayerPrefs.SetString("FanClubName_2", node.SelectSingleNode("FanClubName2").InnerText);
            if (node.SelectSingleNode("FanClubName3") != null)
            {
                PlayerPrefs.SetString("FanClubName_3", node.SelectSingleNode("FanClubName3").InnerText);
                PlayerPrefs.SetString("FanClubName_4", node.SelectSingleNode("FanClubName4").InnerText);
            }
            // Group genders use the same rule, but here the element names and the keys match
            // exactly.
            PlayerPrefs.SetString("Group_Gender_0", node.SelectSingleNode("Group_Gender_0").InnerText);
            PlayerPrefs.SetString("Group_Gender_1", node.SelectSingleNode("Group_Gender_1").InnerText);
            PlayerPrefs.SetString("Group_Gender_2", node.SelectSingleNode("Group_Gender_2").InnerText);
            if (node.SelectSingleNode("Group_Gender_3") != null)
            {
                PlayerPrefs.SetString("Group_Gender_3", node.SelectSingleNode("Group_Gender_3").InnerText);
                PlayerPrefs.SetString("Group_Gender_4", node.SelectSingleNode("Group_Gender_4").InnerText);
            }
            // CompanyHistory_st is copied as text, and the facility counts that follow are parsed
            // as ints.
            PlayerPrefs.SetString("CompanyHistory_st", node.SelectSingleNode("CompanyHistory_st").InnerText);
            PlayerPrefs.SetInt("Office_N", int.Parse(node.SelectSingleNode("Office_N").InnerText));
            PlayerPrefs.SetInt("Off_N", int.Parse(node.SelectSingleNode("Off_N").InnerText));
            PlayerPrefs.SetInt("Reco_N", int.Parse(node.SelectSingleNode("Reco_N").InnerText));
            PlayerPrefs.SetInt("Prac_N", int.Parse(node.SelectSingleNode("Prac_N").InnerText));
            PlayerPrefs.SetInt("Vera_N", int.Parse(node.SelectSingleNode("Vera_N").InnerText));
            PlayerPrefs.SetInt("Act_N", int.Parse(node.SelectSingleNode("Act_N").InnerText));
            PlayerPrefs.SetInt("Write_N", int.Parse(node.SelectSingleNode("Write_N").InnerText));
            PlayerPrefs.SetInt("Comp_N", int.Parse(node.SelectSingleNode("Comp_N").InnerText));
            PlayerPrefs.SetInt("Ven_N", int.Parse(node.SelectSingleNode("Ven_N").InnerText));
            #region 그룹수
            // GroupInt decides how many per-group blocks are read. It is 5 only when both
            // Skin_Wallpaper_living_22 and year_3 are present, and 3 otherwise. Example: a save
            // with the wallpaper element but no year_3 reads groups 0 to 2. GroupInt is a member
            // field and is set here before the loop below uses it.
            if (node.SelectSingleNode("Skin_Wallpaper_living_22") == null) { GroupInt = 3; }
            if (node.SelectSingleNode("Skin_Wallpaper_living_22") != null)
            {
                if (node.SelectSingleNode("year_3") != null)
                { GroupInt = 5; }
                else
                { GroupInt = 3; }
            }
            #endregion
            // The per-group loop. NumofIdols_i is written first and then read back from
            // PlayerPrefs as the bound for the member list, so MemberN_i_0 up to the last index
            // must all exist.
            for (int i = 0; i < GroupInt; i++)
            {
                PlayerPrefs.SetInt("NumofIdols_" + i, int.Parse(node.SelectSingleNode("NumofIdols_" + i).InnerText));
                for (int j = 0; j < PlayerPrefs.GetInt("NumofIdols_" + i); j++)
                {
                    // The XML names members MemberN_i_j, while the key is Idol_Member_Numbers_i_j.
                    // Btn_Leaderboard and the restore methods read the key form.
                    PlayerPrefs.SetString("Idol_Member_Numbers_" + i + "_" + j, node.SelectSingleNode("MemberN_" + i + "_" + j).InnerText);
                }
                // The key is spelled Memeber_N_limit_ in both the element and the key.
                // Btn_Leaderboard reads the same spelling for the current group.
                PlayerPrefs.SetInt("Memeber_N_limit_" + i, int.Parse(node.SelectSingleNode("Memeber_N_limit_" + i).InnerText));
                PlayerPrefs.SetString("GroupTitleNumber" + i, node.SelectSingleNode("GroupTitleNumber" + i).InnerText);
                PlayerPrefs.SetInt("NumofTitle" + i, int.Parse(node.SelectSingleNode("NumofTitle" + i).InnerText));

                PlayerPrefs.SetString("ResultStick_ID_" + i, node.SelectSingleNode("ResultStick_ID_" + i).InnerText);

                // year_i is required for every group below GroupInt. When GroupInt is 5, year_3 is
                // already known to exist, and year_4 must exist as well.
                PlayerPrefs.SetInt("year_" + i, int.Parse(node.SelectSingleNode("year_" + i).InnerText));
                PlayerPrefs.SetInt("month_" + i, int.Parse(node.SelectSingleNode("month_" + i).InnerText));
                PlayerPrefs.SetInt("ContractYear" + i, int.Parse(node.SelectSingleNode("ContractYear" + i).InnerText));
                PlayerPrefs.SetInt("ContractCheck" + i, int.Parse(node.SelectSingleNode("ContractCheck" + i).InnerText));

                PlayerPrefs.SetInt("Eventfestival" + i, int.Parse(node.SelectSingleNode("Eventfestival" + i).InnerText));
                PlayerPrefs.SetInt("Eventfestival_b" + i, int.Parse(node.SelectSingleNode("Eventfestival_b" + i).InnerText));
                PlayerPrefs.SetInt("EventVera" + i, int.Parse(node.SelectSingleNode("EventVera" + i).InnerText));
                PlayerPrefs.SetInt("EventVera_b" + i, int.Parse(node.SelectSingleNode("EventVera_b" + i).InnerText));
                PlayerPrefs.SetInt("EventHomeMaster" + i, int.Parse(node.SelectSingleNode("EventHomeMaster" + i).InnerText));
                PlayerPrefs.SetInt("EventHomMaster_b" + i, int.Parse(node.SelectSingleNode("EventHomMaster_b" + i).InnerText));
                PlayerPrefs.SetInt("FirstRank1" + i, int.Parse(node.SelectSingleNode("FirstRank1" + i).InnerText));

                // all_RS_i stays a string while the new_all_ values are parsed as floats.
                // Group_TotalProfit_i is also kept as text.
                PlayerPrefs.SetString("all_RS_" + i, node.SelectSingleNode("all_RS_" + i).InnerText);
                PlayerPrefs.SetFloat("new_all_RS_" + i, float.Parse(node.SelectSingleNode("new_all_RS_" + i).InnerText));
                PlayerPrefs.SetFloat("new_all_MS_" + i, float.Parse(node.SelectSingleNode("new_all_MS_" + i).InnerText));
                PlayerPrefs.SetFloat("new_all_YV_" + i, float.Parse(node.SelectSingleNode("new_all_YV_" + i).InnerText));
                PlayerPrefs.SetString("Group_TotalProfit_" + i, node.SelectSingleNode("Group_TotalProfit_" + i).InnerText);
                // ConcertTimes_i has no default, so a save without it keeps the device's current
                // value.
                if (node.SelectSingleNode("ConcertTimes_" + i) != null) PlayerPrefs.SetInt("ConcertTimes_" + i, int.Parse(node.SelectSingleNode("ConcertTimes_" + i).InnerText));
                // The furniture block for group i is all or nothing and depends on
                // Living_Wall_N+i. When that element is present, every wall, furniture, selection,
                // support, HOME_N and roommate element for the group must be present too.
                if (node.SelectSingleNode("Living_Wall_N" + i) != null)
                {
                    PlayerPrefs.SetInt("Living_Wall_N"+i, int.Parse(node.SelectSingleNode("Living_Wall_N"+i).InnerText));
                    PlayerPrefs.SetInt("Toilet_Wall_N" + i, int.Parse(node.SelectSingleNode("Toilet_Wall_N" + i).InnerText));
                    PlayerPrefs.SetInt("Room0_Wall_N" + i, int.Parse(node.SelectSingleNode("Room0_Wall_N" + i).InnerText));
                    PlayerPrefs.SetInt("Room1_Wall_N" + i, int.Parse(node.SelectSingleNode("Room1_Wall_N" + i).InnerText));
                    PlayerPrefs.SetInt("Room2_Wall_N" + i, int.Parse(node.SelectSingleNode("Room2_Wall_N" + i).InnerText));
                    PlayerPrefs.SetInt("Room3_Wall_N" + i, int.Parse(node.SelectSingleNode("Room3_Wall_N" + i).InnerText));
                    PlayerPrefs.SetInt("Room4_Wall_N" + i, int.Parse(node.SelectSingleNode("Room4_Wall_N" + i).InnerText));
                    PlayerPrefs.SetInt("Kitchen_Fur_N" + i, int.Parse(node.SelectSingleNode("Kitchen_Fur_N" + i).InnerText));
                    PlayerPrefs.SetInt("TV_Fur_N"+ i, int.Parse(node.SelectSingleNode("TV_Fur_N"+ i).InnerText));
                    PlayerPrefs.SetInt("Toilet_Fur_N"+i, int.Parse(node.SelectSingleNode("Toilet_Fur_N"+i).InnerText));
                    PlayerPrefs.SetInt("Room0_Fur_N"+i, int.Parse(node.SelectSingleNode("Room0_Fur_N"+i).InnerText));
                    PlayerPrefs.SetInt("Room1_Fur_N"+i, int.Parse(node.SelectSingleNode("Room1_Fur_N"+i).InnerText));
                    PlayerPrefs.SetInt("Room2_Fur_N"+i, int.Parse(node.SelectSingleNode("Room2_Fur_N"+i).InnerText));
                    PlayerPrefs.SetInt("Room3_Fur_N"+i, int.Parse(node.SelectSingleNode("Room3_Fur_N"+i).InnerText));
                    PlayerPrefs.SetInt("Room4_Fur_N"+i, int.Parse(node.SelectSingleNode("Room4_Fur_N"+i).InnerText));
                    PlayerPrefs.SetInt("Fur_living_Select"+i, int.Parse(node.SelectSingleNode("Fur_living_Select"+i).InnerText));
                    PlayerPrefs.SetInt("Fur_Toilet_Select"+i, int.Parse(node.SelectSingleNode("Fur_Toilet_Select"+i).InnerText));
                    PlayerPrefs.SetInt("Fur_Room0_Select"+i, int.Parse(node.SelectSingleNode("Fur_Room0_Select"+i).InnerText));
                    PlayerPrefs.SetInt("Fur_Room1_Select"+i, int.Parse(node.SelectSingleNode("Fur_Room1_Select"+i).InnerText));
                    PlayerPrefs.SetInt("Fur_Room2_Select"+i, int.Parse(node.SelectSingleNode("Fur_Room2_Select"+i).InnerText));
                    PlayerPrefs.SetInt("Fur_Room3_Select"+i, int.Parse(node.SelectSingleNode("Fur_Room3_Select"+i).InnerText));
                    PlayerPrefs.SetInt("Fur_Room4_Select"+i, int.Parse(node.SelectSingleNode("Fur_Room4_Select"+i).InnerText));
                    PlayerPrefs.SetString("Room0_Sup"+i, node.SelectSingleNode("Room0_Sup"+i).InnerText);
                    PlayerPrefs.SetString("Room1_Sup"+i, node.SelectSingleNode("Room1_Sup"+i).InnerText);
                    PlayerPrefs.SetString("Room2_Sup"+i, node.SelectSingleNode("Room2_Sup"+i).InnerText);
                    PlayerPrefs.SetString("Room3_Sup"+i, node.SelectSingleNode("Room3_Sup"+i).InnerText);
                    PlayerPrefs.SetString("Room4_Sup"+i, node.SelectSingleNode("Room4_Sup"+i).InnerText);
                    // HOME_N is written inside the furniture block, so it is read from the save
                    // here or set to 0 in the block below.
                    PlayerPrefs.SetInt("HOME_N"+i, int.Parse(node.SelectSingleNode("HOME_N" + i).InnerText));
                    // Rooms 2 to 6 and slots 0 and 1 give ten roommate keys per group.
                    for (int roomCount = 2; roomCount < 7; roomCount++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            // Roommate keys join group, room and slot with no separator before the
                            // room. Example: group 1, room 3, slot 0 gives RoomMate13_0. With a
                            // two-digit group index the joined digits of different groups could
                            // run together, but the loop stops at 3 or 5 groups.
                            PlayerPrefs.SetInt("RoomMate" + i + roomCount + "_" + j, int.Parse(node.SelectSingleNode("RoomMate" + i + roomCount + "_" + j).InnerText));
                        }
                    }
                }
                // Without furniture data the group gets zeros, empty support strings and the value
                // 1000 in all ten roommate keys.
                if (node.SelectSingleNode("Living_Wall_N" + i) == null)
                {
                    PlayerPrefs.SetInt("Living_Wall_N" + i, 0);
                    PlayerPrefs.SetInt("Toilet_Wall_N" + i, 0);
                    PlayerPrefs.SetInt("Room0_Wall_N" + i, 0);
                    PlayerPrefs.SetInt("Room1_Wall_N" + i, 0);
                    PlayerPrefs.SetInt("Room2_Wall_N" + i, 0);
                    PlayerPrefs.SetInt("Room3_Wall_N" + i, 0);
                    PlayerPrefs.SetInt("Room4_Wall_N" + i, 0);
                    PlayerPrefs.SetInt("Kitchen_Fur_N" + i, 0);
                    PlayerPrefs.SetInt("TV_Fur_N" + i, 0);
                    PlayerPrefs.SetInt("Toilet_Fur_N" + i, 0);
                    PlayerPrefs.SetInt("Room0_Fur_N" + i, 0);
                    PlayerPrefs.SetInt("Room1_Fur_N" + i, 0);
                    PlayerPrefs.SetInt("Room2_Fur_N" + i, 0);
                    PlayerPrefs.SetInt("Room3_Fur_N" + i, 0);
                    PlayerPrefs.SetInt("Room4_Fur_N" + i, 0);
                    PlayerPrefs.SetInt("Fur_living_Select" + i, 0);
                    PlayerPrefs.SetInt("Fur_Toilet_Select" + i, 0);
                    PlayerPrefs.SetInt("Fur_Room0_Select" + i, 0);
                    PlayerPrefs.SetInt("Fur_Room1_Select" + i, 0);
                    PlayerPrefs.SetInt("Fur_Room2_Select" + i, 0);
                    PlayerPrefs.SetInt("Fur_Room3_Select" + i, 0);
                    PlayerPrefs.SetInt("Fur_Room4_Select" + i, 0);
                    PlayerPrefs.SetString("Room0_Sup" + i, string.Empty);
                    PlayerPrefs.SetString("Room1_Sup" + i, string.Empty);
                    PlayerPrefs.SetString("Room2_Sup" + i, string.Empty);
                    PlayerPrefs.SetString("Room3_Sup" + i, string.Empty);
                    PlayerPrefs.SetString("Room4_Sup" + i, string.Empty);
                    PlayerPrefs.SetInt("HOME_N" + i, 0);
                    for (int roomCount = 2; roomCount < 7; roomCount++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            // Here 1000 is written for every roommate slot in place of a value
                            // from the save.
                            PlayerPrefs.SetInt("RoomMate" + i + roomCount  +"_" + j, 1000);
                        }
                    }
                }
            }
            // TotalProfit stays a string. Btn_Leaderboard parses it with long.Parse, so the stored
            // text must be an integer.
            PlayerPrefs.SetString("TotalProfit", node.SelectSingleNode("TotalProfit").InnerText);

            // Group_N_limit, SecondGroup and the special idol values are all required.
            PlayerPrefs.SetInt("Group_N_limit", int.Parse(node.SelectSingleNode("Group_N_limit").InnerText));
            PlayerPrefs.SetInt("SecondGroup", int.Parse(node.SelectSingleNode("SecondGroup").InnerText));
            PlayerPrefs.SetString("SpecialIdol_Numbers", node.SelectSingleNode("SpecialIdol_Numbers").InnerText);
            PlayerPrefs.SetInt("SpecialIdol_Int", int.Parse(node.SelectSingleNode("SpecialIdol_Int").InnerText));
            PlayerPrefs.SetInt("HowManyTimesSpIdol", int.Parse(node.SelectSingleNode("HowManyTimesSpIdol").InnerText));
            PlayerPrefs.SetInt("PlusAbility_i", int.Parse(node.SelectSingleNode("PlusAbility_i").InnerText));
            PlayerPrefs.SetInt("HowManyGold", int.Parse(node.SelectSingleNode("HowManyGold").InnerText));

            // Indices 0 to 2 are required. Indices 3 and 4 are read as a pair when index 3 exists.
            PlayerPrefs.SetInt("AkYukDaeApear_0", int.Parse(node.SelectSingleNode("AkYukDaeApear_0").InnerText));
            PlayerPrefs.SetInt("AkYukDaeApear_1", int.Parse(node.SelectSingleNode("AkYukDaeApear_1").InnerText));
            PlayerPrefs.SetInt("AkYukDaeApear_2", int.Parse(node.SelectSingleNode("AkYukDaeApear_2").InnerText));
            if (node.SelectSingleNode("AkYukDaeApear_3") != null)
            {
                PlayerPrefs.SetInt("AkYukDaeApear_3", int.Parse(node.SelectSingleNode("AkYukDaeApear_3").InnerText));
                PlayerPrefs.SetInt("AkYukDaeApear_4", int.Parse(node.SelectSingleNode("AkYukDaeApear_4").InnerText));
            }

            // NumofTrophy and concept_count bound the TrophyInfo and TopicList loops in
            // CreateAndSave_Change.
            PlayerPrefs.SetInt("NumofTrophy", int.Parse(node.SelectSingleNode("NumofTrophy").InnerText));
            PlayerPrefs.SetInt("concept_count", int.Parse(node.SelectSingleNode("concept_count").InnerText));
            // Topic_0 to Topic_39 are all required. A save with fewer topic elements throws at the
            // first one missing.
            for (int i = 0; i < 40; i++)
            {
                PlayerPrefs.SetInt("Topic_" + i, int.Parse(node.SelectSingleNode("Topic_" + i).InnerText));
            }

            // The album counts follow the group pattern: 0 to 2 are required, and 3 and 4 are read
            // together.
            PlayerPrefs.SetInt("NumofProduce", int.Parse(node.SelectSingleNode("NumofProduce").InnerText));
            PlayerPrefs.SetInt("topic_select_N", int.Parse(node.SelectSingleNode("topic_select_N").InnerText));
            PlayerPrefs.SetInt("album_N0", int.Parse(node.SelectSingleNode("album_N0").InnerText));
            PlayerPrefs.SetInt("album_N1", int.Parse(node.SelectSingleNode("album_N1").InnerText));
            PlayerPrefs.SetInt("album_N2", int.Parse(node.SelectSingleNode("album_N2").InnerText));
            if (node.SelectSingleNode("album_N3") != null)
            {
                PlayerPrefs.SetInt("album_N3", int.Parse(node.SelectSingleNode("album_N3").InnerText));
                PlayerPrefs.SetInt("album_N4", int.Parse(node.SelectSingleNode("album_N4").InnerText));
            }

            // AttendanceCheck_N is restored as an int, and nothing in this method feeds it into
            // Achieve_Attendence.
            PlayerPrefs.SetInt("AttendanceCheck_N", int.Parse(node.SelectSingleNode("AttendanceCheck_N").InnerText));

            // effectPosicionX is spelled as in the save and parsed as a float.
            PlayerPrefs.SetFloat("effectPosicionX", float.Parse(node.SelectSingleNode("effectPosicionX").InnerText));

            PlayerPrefs.SetInt("AloneLv", int.Parse(node.SelectSingleNode("AloneLv").InnerText));
            // SavedTime is kept as text exactly as stored in the save.
            PlayerPrefs.SetString("SavedTime", node.SelectSingleNode("SavedTime").InnerText);

            PlayerPrefs.SetInt("Quest_Tq", int.Parse(node.SelectSingleNode("Quest_Tq").InnerText));
            PlayerPrefs.SetInt("Quest_Rq", int.Parse(node.SelectSingleNode("Quest_Rq").InnerText));
            PlayerPrefs.SetInt("Tq_main_reward_Times", int.Parse(node.SelectSingleNode("Tq_main_reward_Times").InnerText));
            //일일퀘스트
            PlayerPrefs.SetFloat("TQ_0_main_pt", float.Parse(node.SelectSingleNode("TQ_0_main_pt").InnerText));
            PlayerPrefs.SetFloat("TQ_0_main_max", float.Parse(node.SelectSingleNode("TQ_0_main_max").InnerText));
            PlayerPrefs.SetFloat("TQ_0_traineePick_pt", float.Parse(node.SelectSingleNode("TQ_0_traineePick_pt").InnerText));
            PlayerPrefs.SetFloat("TQ_1_schedule_pt", float.Parse(node.SelectSingleNode("TQ_1_schedule_pt").InnerText));
            PlayerPrefs.SetFloat("TQ_2_concert_pt", float.Parse(node.SelectSingleNode("TQ_2_concert_pt").InnerText));
            PlayerPrefs.SetFloat("TQ_3_Album_pt", float.Parse(node.SelectSingleNode("TQ_3_Album_pt").InnerText));
            PlayerPrefs.SetFloat("TQ_4_Training_pt", float.Parse(node.SelectSingleNode("TQ_4_Training_pt").InnerText));
            PlayerPrefs.SetFloat("TQ_5_Fancy_pt", float.Parse(node.SelectSingleNode("TQ_5_Fancy_pt").InnerText));
            PlayerPrefs.SetFloat("TQ_6_companyLv_pt", float.Parse(node.SelectSingleNode("TQ_6_companyLv_pt").InnerText));
            PlayerPrefs.SetFloat("TQ_7_companyIncome_pt", float.Parse(node.SelectSingleNode("TQ_7_companyIncome_pt").InnerText));
            PlayerPrefs.SetFloat("TQ_8_GameAcess_pt", float.Parse(node.SelectSingleNode("TQ_8_GameAcess_pt").InnerText));
            PlayerPrefs.SetFloat("TQ_9_adWatch_pt", float.Parse(node.SelectSingleNode("TQ_9_adWatch_pt").InnerText));

            PlayerPrefs.SetFloat("TQ_0_traineePick_max", float.Parse(node.SelectSingleNode("TQ_0_traineePick_max").InnerText));
            PlayerPrefs.SetFloat("TQ_1_schedule_max", float.Parse(node.SelectSingleNode("TQ_1_schedule_max").InnerText));
            PlayerPrefs.SetFloat("TQ_2_concert_max", float.Parse(node.SelectSingleNode("TQ_2_concert_max").InnerText));
            PlayerPrefs.SetFloat("TQ_3_Album_max", float.Parse(node.SelectSingleNode("TQ_3_Album_max").InnerText));
            PlayerPrefs.SetFloat("TQ_4_Training_max", float.Parse(node.SelectSingleNode("TQ_4_Training_max").InnerText));
            PlayerPrefs.SetFloat("TQ_5_Fancy_max", float.Parse(node.SelectSingleNode("TQ_5_Fancy_max").InnerText));
            PlayerPrefs.SetFloat("TQ_6_companyLv_max", float.Parse(node.SelectSingleNode("TQ_6_companyLv_max").InnerText));
            PlayerPrefs.SetFloat("TQ_7_companyIncome_max", float.Parse(node.SelectSingleNode("TQ_7_companyIncome_max").InnerText));
            PlayerPrefs.SetFloat("TQ_8_GameAcess_max", float.Parse(node.SelectSingleNode("TQ_8_GameAcess_max").InnerText));
            PlayerPrefs.SetFloat("TQ_9_adWatch_max", float.Parse(node.SelectSingleNode("TQ_9_adWatch_max").InnerText));
            //퀘스트 클리어 체크
            PlayerPrefs.SetInt("Complete_0_i", int.Parse(node.SelectSingleNode("Complete_0_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_6", int.Parse(node.SelectSingleNode("Quest_Idol_N_6").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_9", int.Parse(node.SelectSingleNode("Quest_Idol_N_9").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_11", int.Parse(node.SelectSingleNode("Quest_Idol_N_11").InnerText));
            PlayerPrefs.SetInt("Complete_1_i", int.Parse(node.SelectSingleNode("Complete_1_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_5", int.Parse(node.SelectSingleNode("Quest_Idol_N_5").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_15", int.Parse(node.SelectSingleNode("Quest_Idol_N_15").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_16", int.Parse(node.SelectSingleNode("Quest_Idol_N_16").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_17", int.Parse(node.SelectSingleNode("Quest_Idol_N_17").InnerText));
            PlayerPrefs.SetInt("Complete_2_i", int.Parse(node.SelectSingleNode("Complete_2_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_7", int.Parse(node.SelectSingleNode("Quest_Idol_N_7").InnerText));
            // Quest_Idol_N_11 is written here and again in the Complete_0 group, both times from
            // the same element, so both writes give the same value.
            PlayerPrefs.SetInt("Quest_Idol_N_11", int.Parse(node.SelectSingleNode("Quest_Idol_N_11").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_22", int.Parse(node.SelectSingleNode("Quest_Idol_N_22").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_23", int.Parse(node.SelectSingleNode("Quest_Idol_N_23").InnerText));
            PlayerPrefs.SetInt("Complete_3_i", int.Parse(node.SelectSingleNode("Complete_3_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_8", int.Parse(node.SelectSingleNode("Quest_Idol_N_8").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_12", int.Parse(node.SelectSingleNode("Quest_Idol_N_12").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_14", int.Parse(node.SelectSingleNode("Quest_Idol_N_14").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_24", int.Parse(node.SelectSingleNode("Quest_Idol_N_24").InnerText));
            PlayerPrefs.SetInt("Complete_4_i", int.Parse(node.SelectSingleNode("Complete_4_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_3", int.Parse(node.SelectSingleNode("Quest_Idol_N_3").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_19", int.Parse(node.SelectSingleNode("Quest_Idol_N_19").InnerText));
            PlayerPrefs.SetInt("Complete_5_i", int.Parse(node.SelectSingleNode("Complete_5_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_10", int.Parse(node.SelectSingleNode("Quest_Idol_N_10").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_13", int.Parse(node.SelectSingleNode("Quest_Idol_N_13").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_20", int.Parse(node.SelectSingleNode("Quest_Idol_N_20").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_48", int.Parse(node.SelectSingleNode("Quest_Idol_N_48").InnerText));
            PlayerPrefs.SetInt("Complete_6_i", int.Parse(node.SelectSingleNode("Complete_6_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_28", int.Parse(node.SelectSingleNode("Quest_Idol_N_28").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_66", int.Parse(node.SelectSingleNode("Quest_Idol_N_66").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_81", int.Parse(node.SelectSingleNode("Quest_Idol_N_81").InnerText));
            PlayerPrefs.SetInt("Complete_7_i", int.Parse(node.SelectSingleNode("Complete_7_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_39", int.Parse(node.SelectSingleNode("Quest_Idol_N_39").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_40", int.Parse(node.SelectSingleNode("Quest_Idol_N_40").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_50", int.Parse(node.SelectSingleNode("Quest_Idol_N_50").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_51", int.Parse(node.SelectSingleNode("Quest_Idol_N_51").InnerText));
            PlayerPrefs.SetInt("Complete_8_i", int.Parse(node.SelectSingleNode("Complete_8_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_32", int.Parse(node.SelectSingleNode("Quest_Idol_N_32").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_33", int.Parse(node.SelectSingleNode("Quest_Idol_N_33").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_34", int.Parse(node.SelectSingleNode("Quest_Idol_N_34").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_64", int.Parse(node.SelectSingleNode("Quest_Idol_N_64").InnerText));
            PlayerPrefs.SetInt("Complete_9_i", int.Parse(node.SelectSingleNode("Complete_9_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_30", int.Parse(node.SelectSingleNode("Quest_Idol_N_30").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_31", int.Parse(node.SelectSingleNode("Quest_Idol_N_31").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_60", int.Parse(node.SelectSingleNode("Quest_Idol_N_60").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_90", int.Parse(node.SelectSingleNode("Quest_Idol_N_90").InnerText));
            PlayerPrefs.SetInt("Complete_10_i", int.Parse(node.SelectSingleNode("Complete_10_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_52", int.Parse(node.SelectSingleNode("Quest_Idol_N_52").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_53", int.Parse(node.SelectSingleNode("Quest_Idol_N_53").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_70", int.Parse(node.SelectSingleNode("Quest_Idol_N_70").InnerText));
            PlayerPrefs.SetInt("Complete_11_i", int.Parse(node.SelectSingleNode("Complete_11_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_41", int.Parse(node.SelectSingleNode("Quest_Idol_N_41").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_91", int.Parse(node.SelectSingleNode("Quest_Idol_N_91").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_100", int.Parse(node.SelectSingleNode("Quest_Idol_N_100").InnerText));
            PlayerPrefs.SetInt("Complete_12_i", int.Parse(node.SelectSingleNode("Complete_12_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_76", int.Parse(node.SelectSingleNode("Quest_Idol_N_76").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_77", int.Parse(node.SelectSingleNode("Quest_Idol_N_77").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_95", int.Parse(node.SelectSingleNode("Quest_Idol_N_95").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_102", int.Parse(node.SelectSingleNode("Quest_Idol_N_102").InnerText));
            PlayerPrefs.SetInt("Complete_13_i", int.Parse(node.SelectSingleNode("Complete_13_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_62", int.Parse(node.SelectSingleNode("Quest_Idol_N_62").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_63", int.Parse(node.SelectSingleNode("Quest_Idol_N_63").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_92", int.Parse(node.SelectSingleNode("Quest_Idol_N_92").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_93", int.Parse(node.SelectSingleNode("Quest_Idol_N_93").InnerText));
            PlayerPrefs.SetInt("Complete_14_i", int.Parse(node.SelectSingleNode("Complete_14_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_0", int.Parse(node.SelectSingleNode("Quest_Idol_N_0").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_1", int.Parse(node.SelectSingleNode("Quest_Idol_N_1").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_18", int.Parse(node.SelectSingleNode("Quest_Idol_N_18").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_143", int.Parse(node.SelectSingleNode("Quest_Idol_N_143").InnerText));
            PlayerPrefs.SetInt("Complete_15_i", int.Parse(node.SelectSingleNode("Complete_15_i").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_130", int.Parse(node.SelectSingleNode("Quest_Idol_N_130").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_131", int.Parse(node.SelectSingleNode("Quest_Idol_N_131").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_135", int.Parse(node.SelectSingleNode("Quest_Idol_N_135").InnerText));
            PlayerPrefs.SetInt("Quest_Idol_N_136", int.Parse(node.SelectSingleNode("Quest_Idol_N_136").InnerText));
            // The BUFF_ values are ints, while the speed and time values that follow are floats.
            PlayerPrefs.SetInt("emotion_int", int.Parse(node.SelectSingleNode("emotion_int").InnerText));
            PlayerPrefs.SetInt("BUFF_AD", int.Parse(node.SelectSingleNode("BUFF_AD").InnerText));
            PlayerPrefs.SetInt("BUFF_PROFIT", int.Parse(node.SelectSingleNode("BUFF_PROFIT").InnerText));
            PlayerPrefs.SetInt("BUFF_SPEED", int.Parse(node.SelectSingleNode("BUFF_SPEED").InnerText));
            PlayerPrefs.SetInt("BUFF_AUTO", int.Parse(node.SelectSingleNode("BUFF_AUTO").InnerText));
            PlayerPrefs.SetInt("BUFF_EXP", int.Parse(node.SelectSingleNode("BUFF_EXP").InnerText));
            PlayerPrefs.SetInt("BUFF_HP", int.Parse(node.SelectSingleNode("BUFF_HP").InnerText));
            // Training times and speeds are parsed as floats. Text that doesn't parse in the
            // device's number format throws FormatException.
            PlayerPrefs.SetFloat("ven_speed", float.Parse(node.SelectSingleNode("ven_speed").InnerText));
            PlayerPrefs.SetFloat("PlusOfficeS_hp", float.Parse(node.SelectSingleNode("PlusOfficeS_hp").InnerText));
            PlayerPrefs.SetFloat("PracTrain_time", float.Parse(node.SelectSingleNode("PracTrain_time").InnerText));
            PlayerPrefs.SetFloat("RecoTrain_time", float.Parse(node.SelectSingleNode("RecoTrain_time").InnerText));
            PlayerPrefs.SetFloat("VeraTrain_time", float.Parse(node.SelectSingleNode("VeraTrain_time").InnerText));
            PlayerPrefs.SetFloat("ActTrain_time", float.Parse(node.SelectSingleNode("ActTrain_time").InnerText));
            PlayerPrefs.SetFloat("WriteTrain_time", float.Parse(node.SelectSingleNode("WriteTrain_time").InnerText));
            PlayerPrefs.SetFloat("CompTrain_time", float.Parse(node.SelectSingleNode("CompTrain_time").InnerText));
            PlayerPrefs.SetInt("Lock_vera", int.Parse(node.SelectSingleNode("Lock_vera").InnerText));
            PlayerPrefs.SetInt("Lock_act", int.Parse(node.SelectSingleNode("Lock_act").InnerText));
            PlayerPrefs.SetInt("Lock_write", int.Parse(node.SelectSingleNode("Lock_write").InnerText));
            PlayerPrefs.SetInt("Lock_comp", int.Parse(node.SelectSingleNode("Lock_comp").InnerText));
            PlayerPrefs.SetInt("officeS_lv", int.Parse(node.SelectSingleNode("officeS_lv").InnerText));
            PlayerPrefs.SetInt("vocalS_lv", int.Parse(node.SelectSingleNode("vocalS_lv").InnerText));
            PlayerPrefs.SetInt("danceS_lv", int.Parse(node.SelectSingleNode("danceS_lv").InnerText));
            PlayerPrefs.SetInt("enterS_lv", int.Parse(node.SelectSingleNode("enterS_lv").InnerText));
            PlayerPrefs.SetInt("actingS_lv", int.Parse(node.SelectSingleNode("actingS_lv").InnerText));
            PlayerPrefs.SetInt("lyrS_lv", int.Parse(node.SelectSingleNode("lyrS_lv").InnerText));
            PlayerPrefs.SetInt("comS_lv", int.Parse(node.SelectSingleNode("comS_lv").InnerText));
            PlayerPrefs.SetInt("audition_1", int.Parse(node.SelectSingleNode("audition_1").InnerText));
            PlayerPrefs.SetInt("audition_2", int.Parse(node.SelectSingleNode("audition_2").InnerText));
            PlayerPrefs.SetInt("eventFromIdol_45", int.Parse(node.SelectSingleNode("eventFromIdol_45").InnerText));
            PlayerPrefs.SetInt("eventFromIdol_46", int.Parse(node.SelectSingleNode("eventFromIdol_46").InnerText));
            PlayerPrefs.SetInt("eventFromIdol_47", int.Parse(node.SelectSingleNode("eventFromIdol_47").InnerText));
            PlayerPrefs.SetInt("eventFromIdol_48", int.Parse(node.SelectSingleNode("eventFromIdol_48").InnerText));
            PlayerPrefs.SetInt("eventFromIdol_49", int.Parse(node.SelectSingleNode("eventFromIdol_49").InnerText));
            PlayerPrefs.SetInt("eventFromIdol_50", int.Parse(node.SelectSingleNode("eventFromIdol_50").InnerText));
            PlayerPrefs.SetInt("eventFromIdol_51", int.Parse(node.SelectSingleNode("eventFromIdol_51").InnerText));
            PlayerPrefs.SetInt("eventFromIdol_52", int.Parse(node.SelectSingleNode("eventFromIdol_52").InnerText));
            PlayerPrefs.SetInt("event_26", int.Parse(node.SelectSingleNode("event_26").InnerText));
            PlayerPrefs.SetInt("time_first_check", int.Parse(node.SelectSingleNode("time_first_check").InnerText));
            PlayerPrefs.SetInt("event_time", int.Parse(node.SelectSingleNode("event_time").InnerText));
            PlayerPrefs.SetInt("fill_int", int.Parse(node.SelectSingleNode("fill_int").InnerText));
            // NumOfHair, NumOfClo, NumOfSHair and NumOfSClo bound the MyHair_, MyClo_, MySHair_
            // and MySClo_ loops in CreateAndSave_Change.
            PlayerPrefs.SetInt("NumOfSHair", int.Parse(node.SelectSingleNode("NumOfSHair").InnerText));
            PlayerPrefs.SetInt("NumOfSClo",int.Parse(node.SelectSingleNode("NumOfSClo").InnerText));
            PlayerPrefs.SetInt("NumOfHair", int.Parse(node.SelectSingleNode("NumOfHair").InnerText));
            PlayerPrefs.SetInt("NumOfClo", int.Parse(node.SelectSingleNode("NumOfClo").InnerText));
            // The SavedNumof_ counts are written here, but none of the restore methods in this
            // class read them as a loop bound.
            PlayerPrefs.SetInt("SavedNumof_Hair", int.Parse(node.SelectSingleNode("SavedNumof_Hair").InnerText));
            PlayerPrefs.SetInt("SavedNumof_Clo", int.Parse(node.SelectSingleNode("SavedNumof_Clo").InnerText));
            PlayerPrefs.SetInt("SavedNumof_SpHair", int.Parse(node.SelectSingleNode("SavedNumof_SpHair").InnerText));
            PlayerPrefs.SetInt("SavedNumof_SpClo", int.Parse(node.SelectSingleNode("SavedNumof_SpClo").InnerText));
            PlayerPrefs.SetInt("NewClo_Cool_m", int.Parse(node.SelectSingleNode("NewClo_Cool_m").InnerText));
            PlayerPrefs.SetInt("NewClo_Cute_m", int.Parse(node.SelectSingleNode("NewClo_Cute_m").InnerText));
            PlayerPrefs.SetInt("NewClo_Pretty_m", int.Parse(node.SelectSingleNode("NewClo_Pretty_m").InnerText));
            PlayerPrefs.SetInt("NewClo_Sexy_m", int.Parse(node.SelectSingleNode("NewClo_Sexy_m").InnerText));
            PlayerPrefs.SetInt("NewHair_Cool_m", int.Parse(node.SelectSingleNode("NewHair_Cool_m").InnerText));
            PlayerPrefs.SetInt("NewHair_Cute_m", int.Parse(node.SelectSingleNode("NewHair_Cute_m").InnerText));
            PlayerPrefs.SetInt("NewHair_Pretty_m", int.Parse(node.SelectSingleNode("NewHair_Pretty_m").InnerText));
            PlayerPrefs.SetInt("NewHair_Sexy_m", int.Parse(node.SelectSingleNode("NewHair_Sexy_m").InnerText));
            PlayerPrefs.SetInt("NewClo_Cool_f", int.Parse(node.SelectSingleNode("NewClo_Cool_f").InnerText));
            PlayerPrefs.SetInt("NewClo_Cute_f", int.Parse(node.SelectSingleNode("NewClo_Cute_f").InnerText));
            PlayerPrefs.SetInt("NewClo_Pretty_f", int.Parse(node.SelectSingleNode("NewClo_Pretty_f").InnerText));
            PlayerPrefs.SetInt("NewClo_Sexy_f", int.Parse(node.SelectSingleNode("NewClo_Sexy_f").InnerText));
            PlayerPrefs.SetInt("NewHair_Cool_f", int.Parse(node.SelectSingleNode("NewHair_Cool_f").InnerText));
            PlayerPrefs.SetInt("NewHair_Cute_f", int.Parse(node.SelectSingleNode("NewHair_Cute_f").InnerText));
            PlayerPrefs.SetInt("NewHair_Pretty_f", int.Parse(node.SelectSingleNode("NewHair_Pretty_f").InnerText));
            PlayerPrefs.SetInt("NewHair_Sexy_f", int.Parse(node.SelectSingleNode("NewHair_Sexy_f").InnerText));
            PlayerPrefs.SetInt("InvenNotice_m", int.Parse(node.SelectSingleNode("InvenNotice_m").InnerText));
            PlayerPrefs.SetInt("InvenNotice_f", int.Parse(node.SelectSingleNode("InvenNotice_f").InnerText));
            PlayerPrefs.SetInt("S_InvenNotice", int.Parse(node.SelectSingleNode("S_InvenNotice").InnerText));
            PlayerPrefs.SetInt("Reco_T_Lv", int.Parse(node.SelectSingleNode("Reco_T_Lv").InnerText));
            PlayerPrefs.SetInt("Prac_T_Lv", int.Parse(node.SelectSingleNode("Prac_T_Lv").InnerText));
            PlayerPrefs.SetInt("Vera_T_Lv", int.Parse(node.SelectSingleNode("Vera_T_Lv").InnerText));
            PlayerPrefs.SetInt("Act_T_Lv", int.Parse(node.SelectSingleNode("Act_T_Lv").InnerText));
            PlayerPrefs.SetInt("Write_T_Lv", int.Parse(node.SelectSingleNode("Write_T_Lv").InnerText));
            PlayerPrefs.SetInt("Comp_T_Lv", int.Parse(node.SelectSingleNode("Comp_T_Lv").InnerText));
            PlayerPrefs.SetFloat("Reco_T_pt", float.Parse(node.SelectSingleNode("Reco_T_pt").InnerText));
            PlayerPrefs.SetFloat("Prac_T_pt", float.Parse(node.SelectSingleNode("Prac_T_pt").InnerText));
            PlayerPrefs.SetFloat("Vera_T_pt", float.Parse(node.SelectSingleNode("Vera_T_pt").InnerText));
            PlayerPrefs.SetFloat("Act_T_pt", float.Parse(node.SelectSingleNode("Act_T_pt").InnerText));
            PlayerPrefs.SetFloat("Write_T_pt", float.Parse(node.SelectSingleNode("Write_T_pt").InnerText));
            PlayerPrefs.SetFloat("Comp_T_pt", float.Parse(node.SelectSingleNode("Comp_T_pt").InnerText));
            PlayerPrefs.SetInt("beverage_lv", int.Parse(node.SelectSingleNode("beverage_lv").InnerText));
            PlayerPrefs.SetInt("venT_lv", int.Parse(node.SelectSingleNode("venT_lv").InnerText));
            PlayerPrefs.SetInt("vocalT_lv", int.Parse(node.SelectSingleNode("vocalT_lv").InnerText));
            PlayerPrefs.SetInt("danceT_lv", int.Parse(node.SelectSingleNode("danceT_lv").InnerText));
            PlayerPrefs.SetInt("enterT_lv", int.Parse(node.SelectSingleNode("enterT_lv").InnerText));
            PlayerPrefs.SetInt("actingT_lv", int.Parse(node.SelectSingleNode("actingT_lv").InnerText));
            PlayerPrefs.SetInt("lyrT_lv", int.Parse(node.SelectSingleNode("lyrT_lv").InnerText));
            PlayerPrefs.SetInt("comT_lv", int.Parse(node.SelectSingleNode("comT_lv").InnerText));
            // FirstOnce guards a block of purchase and event flags. When FirstOnce is present, all
            // of them must be present. When it is absent, their keys keep their existing values.
            if (node.SelectSingleNode("FirstOnce") != null)
            {
                PlayerPrefs.SetInt("FirstOnce", int.Parse(node.SelectSingleNode("FirstOnce").InnerText));
                PlayerPrefs.SetInt("F100event", int.Parse(node.SelectSingleNode("F100event").InnerText));
                PlayerPrefs.SetInt("SHAP1000GEM", int.Parse(node.SelectSingleNode("SHAP1000GEM").InnerText));
                PlayerPrefs.SetInt("buff_body", int.Parse(node.SelectSingleNode("buff_body").InnerText));
                PlayerPrefs.SetInt("buff_speed", int.Parse(node.SelectSingleNode("buff_speed").InnerText));
                PlayerPrefs.SetInt("buff_auto", int.Parse(node.SelectSingleNode("buff_auto").InnerText));
                PlayerPrefs.SetInt("buff_exp", int.Parse(node.SelectSingleNode("buff_exp").InnerText));
                PlayerPrefs.SetInt("buff_income", int.Parse(node.SelectSingleNode("buff_income").InnerText));
                PlayerPrefs.SetInt("buff_ads", int.Parse(node.SelectSingleNode("buff_ads").InnerText));
                PlayerPrefs.SetInt("buff_pack_1", int.Parse(node.SelectSingleNode("buff_pack_1").InnerText));
                PlayerPrefs.SetInt("LIV51", int.Parse(node.SelectSingleNode("LIV51").InnerText));
                PlayerPrefs.SetInt("LIV251", int.Parse(node.SelectSingleNode("LIV251").InnerText));
                PlayerPrefs.SetInt("LIV1251", int.Parse(node.SelectSingleNode("LIV1251").InnerText));
                PlayerPrefs.SetInt("ALONE51", int.Parse(node.SelectSingleNode("ALONE51").InnerText));
                PlayerPrefs.SetInt("ALONE251", int.Parse(node.SelectSingleNode("ALONE251").InnerText));
                PlayerPrefs.SetInt("ALONE1251", int.Parse(node.SelectSingleNode("ALONE1251").InnerText));
                PlayerPrefs.SetInt("ALONE7251", int.Parse(node.SelectSingleNode("ALONE7251").InnerText));
                PlayerPrefs.SetInt("ALONE9251", int.Parse(node.SelectSingleNode("ALONE9251").InnerText));
                PlayerPrefs.SetInt("ALONE19251", int.Parse(node.SelectSingleNode("ALONE19251").InnerText));
                PlayerPrefs.SetInt("ALONE75251", int.Parse(node.SelectSingleNode("ALONE75251").InnerText));
                PlayerPrefs.SetInt("ALONE95251", int.Parse(node.SelectSingleNode("ALONE95251").InnerText));
                PlayerPrefs.SetInt("bethebest", int.Parse(node.SelectSingleNode("bethebest").InnerText));
                PlayerPrefs.SetInt("NewItemPackage", int.Parse(node.SelectSingleNode("NewItemPackage").InnerText));
                PlayerPrefs.SetInt("PMLOUNSEY", int.Parse(node.SelectSingleNode("PMLOUNSEY").InnerText));
                PlayerPrefs.SetInt("GSSETSIX", int.Parse(node.SelectSingleNode("GSSETSIX").InnerText));
                PlayerPrefs.SetInt("LANVERA_7", int.Parse(node.SelectSingleNode("LANVERA_7").InnerText));
                PlayerPrefs.SetInt("GSSETRA", int.Parse(node.SelectSingleNode("GSSETRA").InnerText));
                PlayerPrefs.SetInt("GSSETRBA", int.Parse(node.SelectSingleNode("GSSETRBA").InnerText));
                PlayerPrefs.SetInt("GSSETRSsS", int.Parse(node.SelectSingleNode("GSSETRSsS").InnerText));
                PlayerPrefs.SetInt("aa", int.Parse(node.SelectSingleNode("aa").InnerText));
                PlayerPrefs.SetInt("GSSETRSsS3", int.Parse(node.SelectSingleNode("GSSETRSsS3").InnerText));
                PlayerPrefs.SetInt("CONGRATSDD", int.Parse(node.SelectSingleNode("CONGRATSDD").InnerText));
                PlayerPrefs.SetInt("GSSETRSsSPP", int.Parse(node.SelectSingleNode("GSSETRSsSPP").InnerText));
                PlayerPrefs.SetInt("THANKTARA", int.Parse(node.SelectSingleNode("THANKTARA").InnerText));
                PlayerPrefs.SetInt("asDestroy", int.Parse(node.SelectSingleNode("asDestroy").InnerText));
                PlayerPrefs.SetInt("csDestroy", int.Parse(node.SelectSingleNode("csDestroy").InnerText));
                PlayerPrefs.SetInt("sDestroy", int.Parse(node.SelectSingleNode("sDestroy").InnerText));
                PlayerPrefs.SetInt("checkintreset", int.Parse(node.SelectSingleNode("checkintreset").InnerText));
                PlayerPrefs.SetInt("asDestroyAG", int.Parse(node.SelectSingleNode("asDestroyAG").InnerText));
                PlayerPrefs.SetInt("csDestroyAG", int.Parse(node.SelectSingleNode("csDestroyAG").InnerText));
                PlayerPrefs.SetInt("sDestroyAG", int.Parse(node.SelectSingleNode("sDestroyAG").InnerText));
                PlayerPrefs.SetInt("checkintresetAG", int.Parse(node.SelectSingleNode("checkintresetAG").InnerText));
            }
            // CONGRATSDD0 is optional with no default, so a save without it leaves the key as it
            // was.
            if (node.SelectSingleNode("CONGRATSDD0") != null) PlayerPrefs.SetInt("CONGRATSDD0", int.Parse(node.SelectSingleNode("CONGRATSDD0").InnerText));
            // When W_HAIR_COOL0 exists, 25 indices of 16 keys each restore 400 style counters. All
            // of them must then be present.
            if (node.SelectSingleNode("W_HAIR_COOL0") != null)
            {
                for (int ser = 0; ser < 25; ser++)
                {
                    PlayerPrefs.SetInt("W_HAIR_COOL" + ser, int.Parse(node.SelectSingleNode("W_HAIR_COOL" + ser).InnerText));
                    PlayerPrefs.SetInt("W_HAIR_CUTE" + ser, int.Parse(node.SelectSingleNode("W_HAIR_CUTE" + ser).InnerText));
                    PlayerPrefs.SetInt("W_HAIR_PRETTY" + ser, int.Parse(node.SelectSingleNode("W_HAIR_PRETTY" + ser).InnerText));
                    PlayerPrefs.SetInt("W_HAIR_SEXY" + ser, int.Parse(node.SelectSingleNode("W_HAIR_SEXY" + ser).InnerText));
                    PlayerPrefs.SetInt("M_HAIR_COOL" + ser, int.Parse(node.SelectSingleNode("M_HAIR_COOL" + ser).InnerText));
                    PlayerPrefs.SetInt("M_HAIR_CUTE" + ser, int.Parse(node.SelectSingleNode("M_HAIR_CUTE" + ser).InnerText));
                    PlayerPrefs.SetInt("M_HAIR_PRETTY" + ser, int.Parse(node.SelectSingleNode("M_HAIR_PRETTY" + ser).InnerText));
                    PlayerPrefs.SetInt("M_HAIR_SEXY" + ser, int.Parse(node.SelectSingleNode("M_HAIR_SEXY" + ser).InnerText));
                    PlayerPrefs.SetInt("W_CLO_COOL" + ser, int.Parse(node.SelectSingleNode("W_CLO_COOL" + ser).InnerText));
                    PlayerPrefs.SetInt("W_CLO_CUTE" + ser, int.Parse(node.SelectSingleNode("W_CLO_CUTE" + ser).InnerText));
                    PlayerPrefs.SetInt("W_CLO_PRETTY" + ser, int.Parse(node.SelectSingleNode("W_CLO_PRETTY" + ser).InnerText));
                    PlayerPrefs.SetInt("W_CLO_SEXY" + ser, int.Parse(node.SelectSingleNode("W_CLO_SEXY" + ser).InnerText));
                    PlayerPrefs.SetInt("M_CLO_COOL" + ser, int.Parse(node.SelectSingleNode("M_CLO_COOL" + ser).InnerText));
                    PlayerPrefs.SetInt("M_CLO_CUTE" + ser, int.Parse(node.SelectSingleNode("M_CLO_CUTE" + ser).InnerText));
                    PlayerPrefs.SetInt("M_CLO_PRETTY" + ser, int.Parse(node.SelectSingleNode("M_CLO_PRETTY" + ser).InnerText));
                    PlayerPrefs.SetInt("M_CLO_SEXY" + ser, int.Parse(node.SelectSingleNode("M_CLO_SEXY" + ser).InnerText));
                }
            }
            if (node.SelectSingleNode("hairband_i") != null) PlayerPrefs.SetInt("hairband_i", int.Parse(node.SelectSingleNode("hairband_i").InnerText));
            // Mail_11 guards the later mail flags, Mail_11 to Mail_30. Without it, those keys keep
            // their current values.
            if (node.SelectSingleNode("Mail_11") != null)
            {
                for (int ser = 11; ser < 31; ser++)
                    PlayerPrefs.SetInt("Mail_" + ser, int.Parse(node.SelectSingleNode("Mail_" + ser).InnerText));
            }
            if (node.SelectSingleNode("_how_num") != null) PlayerPrefs.SetInt("_how_num", int.Parse(node.SelectSingleNode("_how_num").InnerText));
            // home_lv guards home levels, skins and supporter data. Its counterpart below fills
            // the same keys with defaults when the element is missing.
            if (node.SelectSingleNode("home_lv") != null)
            {
                PlayerPrefs.SetInt("home_lv", int.Parse(node.SelectSingleNode("home_lv").InnerText));
                PlayerPrefs.SetInt("living_lv", int.Parse(node.SelectSingleNode("living_lv").InnerText));
                PlayerPrefs.SetInt("kitchen_lv", int.Parse(node.SelectSingleNode("kitchen_lv").InnerText));
                PlayerPrefs.SetInt("bathroom_lv", int.Parse(node.SelectSingleNode("bathroom_lv").InnerText));
                PlayerPrefs.SetInt("room1_lv", int.Parse(node.SelectSingleNode("room1_lv").InnerText));
                PlayerPrefs.SetInt("room2_lv", int.Parse(node.SelectSingleNode("room2_lv").InnerText));
                PlayerPrefs.SetInt("room3_lv", int.Parse(node.SelectSingleNode("room3_lv").InnerText));
                PlayerPrefs.SetInt("room4_lv", int.Parse(node.SelectSingleNode("room4_lv").InnerText));
                PlayerPrefs.SetInt("room5_lv", int.Parse(node.SelectSingleNode("room5_lv").InnerText));

                PlayerPrefs.SetInt("Skin_Living_20", int.Parse(node.SelectSingleNode("Skin_Living_20").InnerText));
                PlayerPrefs.SetInt("Skin_Toilet_20", int.Parse(node.SelectSingleNode("Skin_Toilet_20").InnerText));
                PlayerPrefs.SetInt("Skin_Room_20", int.Parse(node.SelectSingleNode("Skin_Room_20").InnerText));
                PlayerPrefs.SetInt("Skin_Living_21", int.Parse(node.SelectSingleNode("Skin_Living_21").InnerText));
                PlayerPrefs.SetInt("Skin_Toilet_21", int.Parse(node.SelectSingleNode("Skin_Toilet_21").InnerText));
                PlayerPrefs.SetInt("Skin_Room_21", int.Parse(node.SelectSingleNode("Skin_Room_21").InnerText));
                PlayerPrefs.SetInt("BoughtSkin_20", int.Parse(node.SelectSingleNode("BoughtSkin_20").InnerText));
                PlayerPrefs.SetInt("BoughtSkin_21", int.Parse(node.SelectSingleNode("BoughtSkin_21").InnerText));
                PlayerPrefs.SetInt("NumofSupport", int.Parse(node.SelectSingleNode("NumofSupport").InnerText));
                PlayerPrefs.SetInt("sup_co_0", int.Parse(node.SelectSingleNode("sup_co_0").InnerText));
                PlayerPrefs.SetInt("sup_co_1", int.Parse(node.SelectSingleNode("sup_co_1").InnerText));
                PlayerPrefs.SetInt("sup_co_2", int.Parse(node.SelectSingleNode("sup_co_2").InnerText));
                PlayerPrefs.SetInt("sup_co_3", int.Parse(node.SelectSingleNode("sup_co_3").InnerText));
                PlayerPrefs.SetInt("sup_co_4", int.Parse(node.SelectSingleNode("sup_co_4").InnerText));
                PlayerPrefs.SetInt("sup_co_5", int.Parse(node.SelectSingleNode("sup_co_5").InnerText));
                PlayerPrefs.SetInt("sup_cu_0", int.Parse(node.SelectSingleNode("sup_cu_0").InnerText));
                PlayerPrefs.SetInt("sup_cu_1", int.Parse(node.SelectSingleNode("sup_cu_1").InnerText));
                PlayerPrefs.SetInt("sup_cu_2", int.Parse(node.SelectSingleNode("sup_cu_2").InnerText));
                PlayerPrefs.SetInt("sup_cu_3", int.Parse(node.SelectSingleNode("sup_cu_3").InnerText));
                PlayerPrefs.SetInt("sup_cu_4", int.Parse(node.SelectSingleNode("sup_cu_4").InnerText));
                PlayerPrefs.SetInt("sup_cu_5", int.Parse(node.SelectSingleNode("sup_cu_5").InnerText));
                PlayerPrefs.SetInt("sup_pt_0", int.Parse(node.SelectSingleNode("sup_pt_0").InnerText));
                PlayerPrefs.SetInt("sup_pt_1", int.Parse(node.SelectSingleNode("sup_pt_1").InnerText));
                PlayerPrefs.SetInt("sup_pt_2", int.Parse(node.SelectSingleNode("sup_pt_2").InnerText));
                PlayerPrefs.SetInt("sup_pt_3", int.Parse(node.SelectSingleNode("sup_pt_3").InnerText));
                PlayerPrefs.SetInt("sup_pt_4", int.Parse(node.SelectSingleNode("sup_pt_4").InnerText));
                PlayerPrefs.SetInt("sup_pt_5", int.Parse(node.SelectSingleNode("sup_pt_5").InnerText));
                PlayerPrefs.SetInt("sup_s_0", int.Parse(node.SelectSingleNode("sup_s_0").InnerText));
                PlayerPrefs.SetInt("sup_s_1", int.Parse(node.SelectSingleNode("sup_s_1").InnerText));
                PlayerPrefs.SetInt("sup_s_2", int.Parse(node.SelectSingleNode("sup_s_2").InnerText));
                PlayerPrefs.SetInt("sup_s_3", int.Parse(node.SelectSingleNode("sup_s_3").InnerText));
                PlayerPrefs.SetInt("sup_s_4", int.Parse(node.SelectSingleNode("sup_s_4").InnerText));
                PlayerPrefs.SetInt("sup_s_5", int.Parse(node.SelectSingleNode("sup_s_5").InnerText));
            }
            // Without the home block, the room levels start at 1 and every skin and supporter
            // value at 0. NumofSupport at 0 also makes CreateAndSave_Change skip its support loop.
            if (node.SelectSingleNode("home_lv") == null)
            {
                PlayerPrefs.SetInt("home_lv", 1);
                PlayerPrefs.SetInt("living_lv", 1);
                PlayerPrefs.SetInt("kitchen_lv", 1);
                PlayerPrefs.SetInt("bathroom_lv", 1);
                PlayerPrefs.SetInt("room1_lv", 1);
                PlayerPrefs.SetInt("room2_lv", 1);
                PlayerPrefs.SetInt("room3_lv", 1);
                PlayerPrefs.SetInt("room4_lv", 1);
                PlayerPrefs.SetInt("room5_lv", 1);

                PlayerPrefs.SetInt("Skin_Living_20", 0);
                PlayerPrefs.SetInt("Skin_Toilet_20", 0);
                PlayerPrefs.SetInt("Skin_Room_20", 0);
                PlayerPrefs.SetInt("Skin_Living_21", 0);
                PlayerPrefs.SetInt("Skin_Toilet_21", 0);
                PlayerPrefs.SetInt("Skin_Room_21", 0);
                PlayerPrefs.SetInt("BoughtSkin_20", 0);
                PlayerPrefs.SetInt("BoughtSkin_21", 0);
                PlayerPrefs.SetInt("NumofSupport", 0);
                PlayerPrefs.SetInt("sup_co_0", 0);
                PlayerPrefs.SetInt("sup_co_1", 0);
                PlayerPrefs.SetInt("sup_co_2", 0);
                PlayerPrefs.SetInt("sup_co_3", 0);
                PlayerPrefs.SetInt("sup_co_4", 0);
                PlayerPrefs.SetInt("sup_co_5", 0);
                PlayerPrefs.SetInt("sup_cu_0", 0);
                PlayerPrefs.SetInt("sup_cu_1", 0);
                PlayerPrefs.SetInt("sup_cu_2", 0);
                PlayerPrefs.SetInt("sup_cu_3", 0);
                PlayerPrefs.SetInt("sup_cu_4", 0);
                PlayerPrefs.SetInt("sup_cu_5", 0);
                PlayerPrefs.SetInt("sup_pt_0", 0);
                PlayerPrefs.SetInt("sup_pt_1", 0);
                PlayerPrefs.SetInt("sup_pt_2", 0);
                PlayerPrefs.SetInt("sup_pt_3", 0);
                PlayerPrefs.SetInt("sup_pt_4", 0);
                PlayerPrefs.SetInt("sup_pt_5", 0);
                PlayerPrefs.SetInt("sup_s_0", 0);
                PlayerPrefs.SetInt("sup_s_1", 0);
                PlayerPrefs.SetInt("sup_s_2", 0);
                PlayerPrefs.SetInt("sup_s_3", 0);
                PlayerPrefs.SetInt("sup_s_4", 0);
                PlayerPrefs.SetInt("sup_s_5", 0);
            }
            // PetPoint keys 1 to 6, 8 and 9 are restored or zeroed together, depending on whether
            // PetPoint_1 exists.
            if (node.SelectSingleNode("PetPoint_1") != null)
            {
                PlayerPrefs.SetInt("PetPoint_1", int.Parse(node.SelectSingleNode("PetPoint_1").InnerText));
                PlayerPrefs.SetInt("PetPoint_2", int.Parse(node.SelectSingleNode("PetPoint_2").InnerText));
                PlayerPrefs.SetInt("PetPoint_3", int.Parse(node.SelectSingleNode("PetPoint_3").InnerText));
                PlayerPrefs.SetInt("PetPoint_4", int.Parse(node.SelectSingleNode("PetPoint_4").InnerText));
                PlayerPrefs.SetInt("PetPoint_5", int.Parse(node.SelectSingleNode("PetPoint_5").InnerText));
                PlayerPrefs.SetInt("PetPoint_6", int.Parse(node.SelectSingleNode("PetPoint_6").InnerText));
                PlayerPrefs.SetInt("PetPoint_8", int.Parse(node.SelectSingleNode("PetPoint_8").InnerText));
                PlayerPrefs.SetInt("PetPoint_9", int.Parse(node.SelectSingleNode("PetPoint_9").InnerText));
            }
            if (node.SelectSingleNode("PetPoint_1") == null)
            {
                PlayerPrefs.SetInt("PetPoint_1", 0);
                PlayerPrefs.SetInt("PetPoint_2", 0);
                PlayerPrefs.SetInt("PetPoint_3", 0);
                PlayerPrefs.SetInt("PetPoint_4", 0);
                PlayerPrefs.SetInt("PetPoint_5", 0);
                PlayerPrefs.SetInt("PetPoint_6", 0);
                PlayerPrefs.SetInt("PetPoint_8", 0);
                PlayerPrefs.SetInt("PetPoint_9", 0);
            }
            // Wallpaper indices 20 and 21 depend on one guard element and reset to 0 when it is
            // missing.
            if (node.SelectSingleNode("Skin_Wallpaper_living_20") != null)
            {
                PlayerPrefs.SetInt("Skin_Wallpaper_living_20", int.Parse(node.SelectSingleNode("Skin_Wallpaper_living_20").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_20", int.Parse(node.SelectSingleNode("Skin_Wallpaper_toilet_20").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_room_20", int.Parse(node.SelectSingleNode("Skin_Wallpaper_room_20").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_living_21", int.Parse(node.SelectSingleNode("Skin_Wallpaper_living_21").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_21", int.Parse(node.SelectSingleNode("Skin_Wallpaper_toilet_21").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_room_21", int.Parse(node.SelectSingleNode("Skin_Wallpaper_room_21").InnerText));
            }
            if (node.SelectSingleNode("Skin_Wallpaper_living_20") == null)
            {
                PlayerPrefs.SetInt("Skin_Wallpaper_living_20", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_20", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_room_20", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_living_21", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_21", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_room_21", 0);
            }
            // goodwinter has no else branch, so the device's value survives a save that lacks it.
            // lastmonth, just below, resets to 0 instead.
            if (node.SelectSingleNode("goodwinter") != null)
            {
                PlayerPrefs.SetInt("goodwinter", int.Parse(node.SelectSingleNode("goodwinter").InnerText));
            }
            if (node.SelectSingleNode("lastmonth") != null)
            { PlayerPrefs.SetInt("lastmonth", int.Parse(node.SelectSingleNode("lastmonth").InnerText)); }
            else
            { PlayerPrefs.SetInt("lastmonth", 0); }
            // After the per-group restore, the roommate keys for the current group,
            // IdolGroup.NowGroup_N, are set to 1000 again. SetXmlGameData sets that field to 0
            // first, so the ten roommate values read for group 0 in the loop above end up as 1000.
            for (int roomCount = 2; roomCount < 7; roomCount++)
            {
                for (int j = 0; j < 2; j++)
                {
                    PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + roomCount + "_" + j, 1000);
                }
            }
            // f_0 guards ten pairs of f_ and m_ values, indices 0 to 9, with no default when it is
            // missing.
            if (node.SelectSingleNode("f_0") != null)
            {
                for (int ser = 0; ser < 10; ser++)
                {
                    PlayerPrefs.SetInt("f_" + ser, int.Parse(node.SelectSingleNode("f_" + ser).InnerText));
                    PlayerPrefs.SetInt("m_" + ser, int.Parse(node.SelectSingleNode("m_" + ser).InnerText));
                }
            }
            // Skin_Wallpaper_living_22 also decided GroupInt above. A save that has it is read as
            // a three- or five-group save depending on year_3.
            if (node.SelectSingleNode("Skin_Wallpaper_living_22") != null)
            {
                PlayerPrefs.SetInt("Skin_Wallpaper_living_22", int.Parse(node.SelectSingleNode("Skin_Wallpaper_living_22").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_living_23", int.Parse(node.SelectSingleNode("Skin_Wallpaper_living_23").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_living_24", int.Parse(node.SelectSingleNode("Skin_Wallpaper_living_24").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_living_25", int.Parse(node.SelectSingleNode("Skin_Wallpaper_living_25").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_living_26", int.Parse(node.SelectSingleNode("Skin_Wallpaper_living_26").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_22", int.Parse(node.SelectSingleNode("Skin_Wallpaper_toilet_22").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_23", int.Parse(node.SelectSingleNode("Skin_Wallpaper_toilet_23").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_24", int.Parse(node.SelectSingleNode("Skin_Wallpaper_toilet_24").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_25", int.Parse(node.SelectSingleNode("Skin_Wallpaper_toilet_25").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_26", int.Parse(node.SelectSingleNode("Skin_Wallpaper_toilet_26").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_room_22", int.Parse(node.SelectSingleNode("Skin_Wallpaper_room_22").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_room_23", int.Parse(node.SelectSingleNode("Skin_Wallpaper_room_23").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_room_24", int.Parse(node.SelectSingleNode("Skin_Wallpaper_room_24").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_room_25", int.Parse(node.SelectSingleNode("Skin_Wallpaper_room_25").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_room_26", int.Parse(node.SelectSingleNode("Skin_Wallpaper_room_26").InnerText));
            }
            if (node.SelectSingleNode("Skin_Wallpaper_living_22") == null)
            {
                PlayerPrefs.SetInt("Skin_Wallpaper_living_22", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_living_23", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_living_24", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_living_25", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_living_26", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_22", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_23", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_24", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_25", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_26", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_room_22", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_room_23", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_room_24", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_room_25", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_room_26", 0);
            }
            // BoughtSkin_22 guards skin 22 and wallpaper 27 together, and they reset to 0 when it
            // is missing.
            if (node.SelectSingleNode("BoughtSkin_22") != null)
            {
                PlayerPrefs.SetInt("BoughtSkin_22", int.Parse(node.SelectSingleNode("BoughtSkin_22").InnerText));
                PlayerPrefs.SetInt("Skin_Living_22", int.Parse(node.SelectSingleNode("Skin_Living_22").InnerText));
                PlayerPrefs.SetInt("Skin_Toilet_22", int.Parse(node.SelectSingleNode("Skin_Toilet_22").InnerText));
                PlayerPrefs.SetInt("Skin_Room_22", int.Parse(node.SelectSingleNode("Skin_Room_22").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_living_27", int.Parse(node.SelectSingleNode("Skin_Wallpaper_living_27").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_27", int.Parse(node.SelectSingleNode("Skin_Wallpaper_toilet_27").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_room_27", int.Parse(node.SelectSingleNode("Skin_Wallpaper_room_27").InnerText));
            }
            if (node.SelectSingleNode("BoughtSkin_22") == null)
            {
                PlayerPrefs.SetInt("BoughtSkin_22", 0);
                PlayerPrefs.SetInt("Skin_Living_22", 0);
                PlayerPrefs.SetInt("Skin_Toilet_22", 0);
                PlayerPrefs.SetInt("Skin_Room_22", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_living_27", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_27", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_room_27", 0);
            }
            // FP_I has no default, so a save without it keeps the device's current value.
            if (node.SelectSingleNode("FP_I") != null)
            {
                PlayerPrefs.SetInt("FP_I", int.Parse(node.SelectSingleNode("FP_I").InnerText));
            }
            // Wallpaper 28 and skin 23 are restored together or reset together, depending on
            // Skin_Wallpaper_living_28.
            if (node.SelectSingleNode("Skin_Wallpaper_living_28") != null)
            {
                PlayerPrefs.SetInt("Skin_Wallpaper_living_28", int.Parse(node.SelectSingleNode("Skin_Wallpaper_living_28").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_28", int.Parse(node.SelectSingleNode("Skin_Wallpaper_toilet_28").InnerText));
                PlayerPrefs.SetInt("Skin_Wallpaper_room_28", int.Parse(node.SelectSingleNode("Skin_Wallpaper_room_28").InnerText));
                PlayerPrefs.SetInt("BoughtSkin_23", int.Parse(node.SelectSingleNode("BoughtSkin_23").InnerText));
                PlayerPrefs.SetInt("Skin_Living_23", int.Parse(node.SelectSingleNode("Skin_Living_23").InnerText));
                PlayerPrefs.SetInt("Skin_Toilet_23", int.Parse(node.SelectSingleNode("Skin_Toilet_23").InnerText));
                PlayerPrefs.SetInt("Skin_Room_23", int.Parse(node.SelectSingleNode("Skin_Room_23").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("Skin_Wallpaper_living_28", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_28", 0);
                PlayerPrefs.SetInt("Skin_Wallpaper_room_28", 0);
                PlayerPrefs.SetInt("BoughtSkin_23", 0);
                PlayerPrefs.SetInt("Skin_Living_23", 0);
                PlayerPrefs.SetInt("Skin_Toilet_23", 0);
                PlayerPrefs.SetInt("Skin_Room_23", 0);
            }
        }


    }
    /// <summary>
    /// Restores lists and per-character extras from the CreatAndDelete section. This covers
    /// appearance and SNS data for each group member, trainee numbers and sexes, trophies, the
    /// topic list, owned items and supporters, followed by optional counters that default to 0.
    /// Each list length comes from keys written by Save_GD_Xml. A count larger than the number of
    /// elements in the save makes SelectSingleNode return null, and the loop then throws.
    /// </summary>
    public void CreateAndSave_Change()
    {
        // A save normally has one CreatAndDelete section. An absent section means no key is
        // written at all, not even the defaults at the end.
        XmlNodeList nodes = xmlDoc.SelectNodes("dataroot/CreatAndDelete");
        foreach (XmlNode node in nodes)
        {

            // Group and member counts are read back from PlayerPrefs on each loop test, so they
            // reflect what Save_GD_Xml has just stored.
            for (int i = 0; i < PlayerPrefs.GetInt("NumOfGroups"); i++)
            {
                for (int j = 0; j < PlayerPrefs.GetInt("NumofIdols_" + i); j++)
                {
                    // Keys are built by appending the member number with no separator. Example:
                    // member 12 gives IdolHair_Number12 and SNS_have_Insta12.
                    string numbers = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
                    PlayerPrefs.SetString("IdolHair_Number" + numbers, node.SelectSingleNode("IdolHair_Number" + numbers).InnerText);
                    PlayerPrefs.SetString("IdolClo_Number" + numbers, node.SelectSingleNode("IdolClo_Number" + numbers).InnerText);
                    PlayerPrefs.SetString("IdolSpHair_Number" + numbers, node.SelectSingleNode("IdolSpHair_Number" + numbers).InnerText);
                    PlayerPrefs.SetString("IdolSpClo_Number" + numbers, node.SelectSingleNode("IdolSpClo_Number" + numbers).InnerText);
                    // The SNS ownership flags and levels are parsed as ints, and all eight are
                    // required for every member.
                    PlayerPrefs.SetInt("SNS_have_Insta" + numbers, int.Parse(node.SelectSingleNode("SNS_have_Insta" + numbers).InnerText));
                    PlayerPrefs.SetInt("SNS_have_Face" + numbers, int.Parse(node.SelectSingleNode("SNS_have_Face" + numbers).InnerText));
                    PlayerPrefs.SetInt("SNS_have_Twi" + numbers, int.Parse(node.SelectSingleNode("SNS_have_Twi" + numbers).InnerText));
                    PlayerPrefs.SetInt("SNS_have_You" + numbers, int.Parse(node.SelectSingleNode("SNS_have_You" + numbers).InnerText));
                    PlayerPrefs.SetInt("SNS_Insta_Lv" + numbers, int.Parse(node.SelectSingleNode("SNS_Insta_Lv" + numbers).InnerText));
                    PlayerPrefs.SetInt("SNS_Face_Lv" + numbers, int.Parse(node.SelectSingleNode("SNS_Face_Lv" + numbers).InnerText));
                    PlayerPrefs.SetInt("SNS_Twi_Lv" + numbers, int.Parse(node.SelectSingleNode("SNS_Twi_Lv" + numbers).InnerText));
                    PlayerPrefs.SetInt("SNS_You_Lv" + numbers, int.Parse(node.SelectSingleNode("SNS_You_Lv" + numbers).InnerText));
                    // Each skill has a 100man and a 1man value, read as two separate ints.
                    PlayerPrefs.SetInt("prac100man_" + numbers, int.Parse(node.SelectSingleNode("prac100man_" + numbers).InnerText));
                    PlayerPrefs.SetInt("prac1man_" + numbers, int.Parse(node.SelectSingleNode("prac1man_" + numbers).InnerText));
                    PlayerPrefs.SetInt("reco100man_" + numbers, int.Parse(node.SelectSingleNode("reco100man_" + numbers).InnerText));
                    PlayerPrefs.SetInt("reco1man_" + numbers, int.Parse(node.SelectSingleNode("reco1man_" + numbers).InnerText));
                    PlayerPrefs.SetInt("vera100man_" + numbers, int.Parse(node.SelectSingleNode("vera100man_" + numbers).InnerText));
                    PlayerPrefs.SetInt("vera1man_" + numbers, int.Parse(node.SelectSingleNode("vera1man_" + numbers).InnerText));
                    PlayerPrefs.SetInt("act100man_" + numbers, int.Parse(node.SelectSingleNode("act100man_" + numbers).InnerText));
                    PlayerPrefs.SetInt("act1man_" + numbers, int.Parse(node.SelectSingleNode("act1man_" + numbers).InnerText));
                    PlayerPrefs.SetInt("write100man_" + numbers, int.Parse(node.SelectSingleNode("write100man_" + numbers).InnerText));
                    PlayerPrefs.SetInt("write1man_" + numbers, int.Parse(node.SelectSingleNode("write1man_" + numbers).InnerText));
                    PlayerPrefs.SetInt("comp100man_" + numbers, int.Parse(node.SelectSingleNode("comp100man_" + numbers).InnerText));
                    PlayerPrefs.SetInt("comp1man_" + numbers, int.Parse(node.SelectSingleNode("comp1man_" + numbers).InnerText));
                    // FriendPoint and ImNew are optional for each member. When absent, the
                    // member's existing key is kept, and when present, the value is also written
                    // to the log.
                    if (node.SelectSingleNode("FriendPoint" + numbers) != null)
                    {
                        Debug.Log(node.SelectSingleNode("FriendPoint" + numbers).InnerText);
                        PlayerPrefs.SetFloat("FriendPoint" + numbers, float.Parse(node.SelectSingleNode("FriendPoint" + numbers).InnerText));
                    }
                    if (node.SelectSingleNode("ImNew" + numbers) != null)
                    {

                        Debug.Log(node.SelectSingleNode("ImNew" + numbers).InnerText);
                        // ImNew is an int key, as manage_Group reads it.
                        PlayerPrefs.SetInt("ImNew" + numbers, int.Parse(node.SelectSingleNode("ImNew" + numbers).InnerText));
                    }


                }
            }
            // The Trainee_Numbers_j keys written here are read by Save_trainee_Xml, which
            // SetXmlGameData calls after this method.
            for (int j = 0; j < PlayerPrefs.GetInt("NumofTrainees"); j++)
            {
                PlayerPrefs.SetString("Trainee_Numbers_" + j, node.SelectSingleNode("Trainee_Numbers_" + j).InnerText);
                PlayerPrefs.SetString("Trainee_Sex_" + j, node.SelectSingleNode("Trainee_Sex_" + j).InnerText);
            }
            // TrophyInfo strings are read for every index below NumofTrophy from Save_GD_Xml. With
            // a count of 0 none are read.
            for (int j = 0; j < PlayerPrefs.GetInt("NumofTrophy"); j++)
            {
                PlayerPrefs.SetString("TrophyInfo" + j, node.SelectSingleNode("TrophyInfo" + j).InnerText);
            }

            // TopicList_j is separate from the Topic_0 to Topic_39 block in Save_GD_Xml. Its
            // length is concept_count.
            for (int j = 0; j < PlayerPrefs.GetInt("concept_count"); j++)
            {
                PlayerPrefs.SetInt("TopicList_" + j, int.Parse(node.SelectSingleNode("TopicList_" + j).InnerText));
            }

            // The four owned-item lists each use their own count key. Example: NumOfHair 3 reads
            // MyHair_0 to MyHair_2.
            for (int j = 0; j < PlayerPrefs.GetInt("NumOfHair"); j++)
            {
                PlayerPrefs.SetInt("MyHair_" + j, int.Parse(node.SelectSingleNode("MyHair_" + j).InnerText));
            }
            for (int j = 0; j < PlayerPrefs.GetInt("NumOfClo"); j++)
            {
                PlayerPrefs.SetInt("MyClo_" + j, int.Parse(node.SelectSingleNode("MyClo_" + j).InnerText));
            }
            for (int j = 0; j < PlayerPrefs.GetInt("NumOfSHair"); j++)
            {
                PlayerPrefs.SetInt("MySHair_" + j, int.Parse(node.SelectSingleNode("MySHair_" + j).InnerText));
            }
            for (int j = 0; j < PlayerPrefs.GetInt("NumOfSClo"); j++)
            {
                PlayerPrefs.SetInt("MySClo_" + j, int.Parse(node.SelectSingleNode("MySClo_" + j).InnerText));
            }
            // Support IDs are read from Support_ID<j> but stored as SupportID<j>, for j below
            // NumofSupport, which defaults to 0. The loop runs only when Support_ID0 exists.
            if (node.SelectSingleNode("Support_ID0") != null)
            {
                for (int j = 0; j < PlayerPrefs.GetInt("NumofSupport", 0); j++)
                {
                    PlayerPrefs.SetString("SupportID" + j, node.SelectSingleNode("Support_ID" + j).InnerText);
                }
            }

            // From here on, each optional counter is read when present and otherwise reset to 0. A
            // save made before a counter existed therefore clears any value for it on the device.
            if (node.SelectSingleNode("NorvenoHead_i") != null)
            { PlayerPrefs.SetInt("NorvenoHead_i", int.Parse(node.SelectSingleNode("NorvenoHead_i").InnerText)); }
            else PlayerPrefs.SetInt("NorvenoHead_i", 0);
            if(node.SelectSingleNode("angelband_i")!=null)
            { PlayerPrefs.SetInt("angelband_i",int.Parse(node.SelectSingleNode("angelband_i").InnerText));}
            else
            PlayerPrefs.SetInt("angelband_i", 0);
            if (node.SelectSingleNode("AllMaxP") != null)
            { PlayerPrefs.SetInt("AllMaxP", int.Parse(node.SelectSingleNode("AllMaxP").InnerText)); }
            else
            PlayerPrefs.SetInt("AllMaxP", 0);
            if(node.SelectSingleNode("geTAranK")!=null)
            {PlayerPrefs.SetInt("geTAranK", int.Parse(node.SelectSingleNode("geTAranK").InnerText));}
            else
            PlayerPrefs.SetInt("geTAranK", 0);
            if(node.SelectSingleNode("geTBranK")!=null)
            {PlayerPrefs.SetInt("geTBranK",int.Parse(node.SelectSingleNode("geTBranK").InnerText));}
            else
            PlayerPrefs.SetInt("geTBranK", 0);
            if(node.SelectSingleNode("geTCranK")!=null)
            {PlayerPrefs.SetInt("geTCranK", int.Parse(node.SelectSingleNode("geTCranK").InnerText));}
            else
            PlayerPrefs.SetInt("geTCranK", 0);
            if (node.SelectSingleNode("SpCouponWG") != null)
            { PlayerPrefs.SetInt("SpCouponWG", int.Parse(node.SelectSingleNode("SpCouponWG").InnerText));}
            else
            PlayerPrefs.SetInt("SpCouponWG", 0);
            if(node.SelectSingleNode("GETTOPICEWG1")!=null)
            {PlayerPrefs.SetInt("GETTOPICEWG1", int.Parse(node.SelectSingleNode("GETTOPICEWG1").InnerText));}
            else
            PlayerPrefs.SetInt("GETTOPICEWG1", 0);
            // BM_0 to BM_3 and BM_1_0 to BM_1_3 are each guarded on their own, so a save can
            // restore some of them and zero the rest.
            if (node.SelectSingleNode("BM_0") != null)
            {
                PlayerPrefs.SetInt("BM_0", int.Parse(node.SelectSingleNode("BM_0").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("BM_0", 0);
            }
            if (node.SelectSingleNode("BM_1") != null)
            {
                PlayerPrefs.SetInt("BM_1", int.Parse(node.SelectSingleNode("BM_1").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("BM_1", 0);
            }
            if (node.SelectSingleNode("BM_2") != null)
            {
                PlayerPrefs.SetInt("BM_2", int.Parse(node.SelectSingleNode("BM_2").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("BM_2", 0);
            }
            if (node.SelectSingleNode("BM_3") != null)
            {
                PlayerPrefs.SetInt("BM_3", int.Parse(node.SelectSingleNode("BM_3").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("BM_3", 0);
            }
            if (node.SelectSingleNode("BM_1_0") != null)
            {
                PlayerPrefs.SetInt("BM_1_0", int.Parse(node.SelectSingleNode("BM_1_0").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("BM_1_0", 0);
            }
            if (node.SelectSingleNode("BM_1_1") != null)
            {
                PlayerPrefs.SetInt("BM_1_1", int.Parse(node.SelectSingleNode("BM_1_1").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("BM_1_1", 0);
            }
            if (node.SelectSingleNode("BM_1_2") != null)
            {
                PlayerPrefs.SetInt("BM_1_2", int.Parse(node.SelectSingleNode("BM_1_2").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("BM_1_2", 0);
            }
            if (node.SelectSingleNode("BM_1_3") != null)
            {
                PlayerPrefs.SetInt("BM_1_3", int.Parse(node.SelectSingleNode("BM_1_3").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("BM_1_3", 0);
            }
            // Skin_0 to Skin_3 follow the same pattern, each read or zeroed independently.
            if (node.SelectSingleNode("Skin_0") != null)
            {
                PlayerPrefs.SetInt("Skin_0", int.Parse(node.SelectSingleNode("Skin_0").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("Skin_0", 0);
            }
            if (node.SelectSingleNode("Skin_1") != null)
            {
                PlayerPrefs.SetInt("Skin_1", int.Parse(node.SelectSingleNode("Skin_1").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("Skin_1", 0);
            }
            if (node.SelectSingleNode("Skin_2") != null)
            {
                PlayerPrefs.SetInt("Skin_2", int.Parse(node.SelectSingleNode("Skin_2").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("Skin_2", 0);
            }
            if (node.SelectSingleNode("Skin_3") != null)
            {
                PlayerPrefs.SetInt("Skin_3", int.Parse(node.SelectSingleNode("Skin_3").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("Skin_3", 0);
            }
            // iron_int, brick_int and apple_int reset to 0 when absent, like the counters above.
            if (node.SelectSingleNode("iron_int") != null)
            {
                PlayerPrefs.SetInt("iron_int", int.Parse(node.SelectSingleNode("iron_int").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("iron_int", 0);
            }
            if (node.SelectSingleNode("brick_int") != null)
            {
                PlayerPrefs.SetInt("brick_int", int.Parse(node.SelectSingleNode("brick_int").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("brick_int", 0);
            }
            if (node.SelectSingleNode("apple_int") != null)
            {
                PlayerPrefs.SetInt("apple_int", int.Parse(node.SelectSingleNode("apple_int").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("apple_int", 0);
            }
            // up_step and manager_N also default to 0.
            if (node.SelectSingleNode("up_step") != null) { PlayerPrefs.SetInt("up_step", int.Parse(node.SelectSingleNode("up_step").InnerText)); }
            else
            {
                PlayerPrefs.SetInt("up_step", 0);
            }
            if (node.SelectSingleNode("manager_N") != null)
            {
                PlayerPrefs.SetInt("manager_N", int.Parse(node.SelectSingleNode("manager_N").InnerText));
            }
            else
            { PlayerPrefs.SetInt("manager_N", 0); }

            if (node.SelectSingleNode("x_mas_point") != null)
            {
                PlayerPrefs.SetInt("x_mas_point", int.Parse(node.SelectSingleNode("x_mas_point").InnerText));
            }
            else
            {
                PlayerPrefs.SetInt("x_mas_point", 0);
            }
            // The last event flag follows the same rule: read when present, otherwise 0.
            if (node.SelectSingleNode("newyear2019") != null)
            { PlayerPrefs.SetInt("newyear2019", int.Parse(node.SelectSingleNode("newyear2019").InnerText)); }
            else
            { PlayerPrefs.SetInt("newyear2019", 0); }
        }
    }

    /// <summary>
    /// Parses the bundled Resources/Xml/CJ text asset into CJxmlDoc and keeps its dataroot/CJ
    /// entries in CJnodes. Each call replaces both the document and the node list.
    /// </summary>
    public void CJLoadFile()
    {
        // Resources.Load returns null when the asset is missing, and reading .text on the next
        // line then throws NullReferenceException.
        CJtextAsset = (TextAsset)Resources.Load("Xml/CJ");
        CJxmlDoc = new XmlDocument();
        CJxmlDoc.LoadXml(CJtextAsset.text);
        CJnodes = CJxmlDoc.SelectNodes("dataroot/CJ");
    }


    /// <summary>
    /// Final step of the save chain. In both cases the progress popup is destroyed and a new one
    /// shows the outcome: code 35 on success, 42 on any other status.
    /// </summary>
    public void SavedGameWritten(SavedGameRequestStatus _status, ISavedGameMetadata _game)
    {
        if (_status == SavedGameRequestStatus.Success)
        {
            // Destroy takes effect at the end of the frame, and Notification immediately points
            // Noti at the new popup.
            Destroy(Noti);
            notification_controll.notifi_N = 35;
            Notification();
        }
        else
        {
            Destroy(Noti);
            notification_controll.notifi_N = 42;
            Notification();
        }
    }

    /// <summary>
    /// Loads the local XML file into xmlDoc, asks CallTime for the network time, then schedules
    /// Save_GD_ios after 0.1 seconds.
    /// </summary>
    public void icloud_save()
    {
        xmlDoc = new XmlDocument();
        xmlDoc.Load(Application.persistentDataPath + "/" + filename);
        CallTime.GetNetworkTime();

        // Invoke takes the method name as a string, so renaming Save_GD_ios breaks this call
        // without any compile error.
        Invoke("Save_GD_ios", 0.1f);
    }

    /// <summary>
    /// Reads the local XML into xmlDoc, runs Load_GD_ios, then reloads the scene after one second
    /// through reload.
    /// </summary>
    public void icloud_Load()
    {
        xmlDoc = new XmlDocument();
        xmlDoc.Load(Application.persistentDataPath + "/" + filename);
        Load_GD_ios();
        // The reload is scheduled by name, so the target method must keep the name reload.
        Invoke("reload", 1f);
    }

    /// <summary>
    /// Reloads the active scene by its build index. It is the target of the string-based Invoke in
    /// icloud_Load, so its name must stay as it is.
    /// </summary>
    public void reload()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    public void Save_GD_ios()
    {
    }

    public void Load_GD_ios()
    {
        XmlNodeList nodes = xmlDoc.SelectNodes("dataroot/GameDataControll/GameData");
    }
    #endregion
}
