/*
 * Grants in-game rewards and opens popups. Each hair-and-clothing method walks five fixed pairs:
 * it writes the pair into the shared fields ResultHair_N and ResultClo_N and then calls CheckHair_
 * and CheckClo_, which take no arguments, so the pair reaches them only through those fields, and
 * the writes must come first in each pass. The card grants work the same way, setting the static
 * Result_Numbers_i, Result_Rank and Result_Sex on gacha_controll before each CheckResult call. The
 * currency packs add to Money_controll's static balances and then call G_controll. The popup
 * methods load a prefab, instantiate it, attach it under a named scene object and copy the
 * prefab's local position and scale onto the copy.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;


public partial class coupon_controll : MonoBehaviour {

    /// <summary>
    /// Grants five hair and clothing pairs: (242,140), (261,141), (224,169), (244,193) and
    /// (225,265).
    /// </summary>
    public void RED_InAppItem_Girl()
    {
        // Exactly one if matches each value of a from 0 to 4, so the chain works as a five-entry
        // lookup table. For example, a = 2 gives hair 224 and clothing 169.
        for (int a = 0; a < 5; a++)
        {
            if (a == 0)
            {
                ResultHair_N = 242;
                ResultClo_N = 140;
            }
            if (a == 1)
            {
                ResultHair_N = 261;
                ResultClo_N = 141;
            }
            if (a == 2)
            {
                ResultHair_N = 224;
                ResultClo_N = 169;
            }
            if (a == 3)
            {
                ResultHair_N = 244;
                ResultClo_N = 193;
            }
            if (a == 4)
            {
                ResultHair_N = 225;
                ResultClo_N = 265;
            }
            // Both checks run once per pass, so each pair is handled before the next pass
            // overwrites the shared fields.
            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Same five-pass pattern with pairs (240,43), (237,48), (218,68), (258,10) and (238,217).
    /// </summary>
    public void RED_InAppItem_Boy()
    {
        for (int a = 0; a < 5; a++)
        {
            if (a == 0)
            {
                ResultHair_N = 240;
                ResultClo_N = 43;
            }
            if (a == 1)
            {
                ResultHair_N = 237;
                ResultClo_N = 48;
            }
            if (a == 2)
            {
                ResultHair_N = 218;
                ResultClo_N = 68;
            }
            if (a == 3)
            {
                ResultHair_N = 258;
                ResultClo_N = 10;
            }
            if (a == 4)
            {
                ResultHair_N = 238;
                ResultClo_N = 217;
            }
            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Same pattern with pairs (221,185), (271,180), (264,105), (223,223) and (243,275). In the
    /// pass where a is 3, hair and clothing carry the same number.
    /// </summary>
    public void BLACK_InAppItem_Girl()
    {
        for (int a = 0; a < 5; a++)
        {
            if (a == 0)
            {
                ResultHair_N = 221;
                ResultClo_N = 185;
            }
            if (a == 1)
            {
                ResultHair_N = 271;
                ResultClo_N = 180;
            }
            if (a == 2)
            {
                ResultHair_N = 264;
                ResultClo_N = 105;
            }
            if (a == 3)
            {
                ResultHair_N = 223;
                ResultClo_N = 223;
            }
            if (a == 4)
            {
                ResultHair_N = 243;
                ResultClo_N = 275;
            }
            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Same pattern with pairs (201,65), (266,268), (205,207), (203,219) and (202,70).
    /// </summary>
    public void BLACK_InAppItem_Boy()
    {
        for (int a = 0; a < 5; a++)
        {
            if (a == 0)
            {
                ResultHair_N = 201;
                ResultClo_N = 65;
            }
            if (a == 1)
            {
                ResultHair_N = 266;
                ResultClo_N = 268;
            }
            if (a == 2)
            {
                ResultHair_N = 205;
                ResultClo_N = 207;
            }
            if (a == 3)
            {
                ResultHair_N = 203;
                ResultClo_N = 219;
            }
            if (a == 4)
            {
                ResultHair_N = 202;
                ResultClo_N = 70;
            }
            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Same pattern with pairs (168,153), (162,168), (272,213), (143,190) and (192,139).
    /// </summary>
    public void YELLOW_InAppItem_Girl()
    {
        for (int a = 0; a < 5; a++)
        {
            if (a == 0)
            {
                ResultHair_N = 168;
                ResultClo_N = 153;
            }
            if (a == 1)
            {
                ResultHair_N = 162;
                ResultClo_N = 168;
            }
            if (a == 2)
            {
                ResultHair_N = 272;
                ResultClo_N = 213;
            }
            if (a == 3)
            {
                ResultHair_N = 143;
                ResultClo_N = 190;
            }
            if (a == 4)
            {
                ResultHair_N = 192;
                ResultClo_N = 139;
            }
            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Same pattern with pairs (70,56), (65,33), (67,74), (8,42) and (94,216). These hair numbers
    /// are much lower than those of the other colour sets.
    /// </summary>
    public void YELLOW_InAppItem_Boy()
    {
        for (int a = 0; a < 5; a++)
        {
            if (a == 0)
            {
                ResultHair_N = 70;
                ResultClo_N = 56;
            }
            if (a == 1)
            {
                ResultHair_N = 65;
                ResultClo_N = 33;
            }
            if (a == 2)
            {
                ResultHair_N = 67;
                ResultClo_N = 74;
            }
            if (a == 3)
            {
                ResultHair_N = 8;
                ResultClo_N = 42;
            }
            if (a == 4)
            {
                ResultHair_N = 94;
                ResultClo_N = 216;
            }
            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Same pattern with pairs (101,192), (118,127), (171,262), (152,272) and (153,110).
    /// </summary>
    public void BLUE_InAppItem_Girl()
    {
        for (int a = 0; a < 5; a++)
        {
            if (a == 0)
            {
                ResultHair_N = 101;
                ResultClo_N = 192;
            }
            if (a == 1)
            {
                ResultHair_N = 118;
                ResultClo_N = 127;
            }
            if (a == 2)
            {
                ResultHair_N = 171;
                ResultClo_N = 262;
            }
            if (a == 3)
            {
                ResultHair_N = 152;
                ResultClo_N = 272;
            }
            if (a == 4)
            {
                ResultHair_N = 153;
                ResultClo_N = 110;
            }
            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Same pattern with pairs (68,60), (90,64), (47,59), (259,21) and (95,94).
    /// </summary>
    public void BLUE_InAppItem_Boy()
    {
        for (int a = 0; a < 5; a++)
        {
            if (a == 0)
            {
                ResultHair_N = 68;
                ResultClo_N = 60;
            }
            if (a == 1)
            {
                ResultHair_N = 90;
                ResultClo_N = 64;
            }
            if (a == 2)
            {
                ResultHair_N = 47;
                ResultClo_N = 59;
            }
            if (a == 3)
            {
                ResultHair_N = 259;
                ResultClo_N = 21;
            }
            if (a == 4)
            {
                ResultHair_N = 95;
                ResultClo_N = 94;
            }
            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Uses hair and clothing numbers 311 to 315, each exactly once, but mixed into different
    /// pairs. For example, hair 311 goes with clothing 313, and hair 312 goes with clothing 311.
    /// </summary>
    public void CONTEST_G_P()
    {
        for (int a = 0; a < 5; a++)
        {
            if (a == 0)
            {
                ResultHair_N = 311;
                ResultClo_N = 313;
            }
            if (a == 1)
            {
                ResultHair_N = 314;
                ResultClo_N = 315;
            }
            if (a == 2)
            {
                ResultHair_N = 315;
                ResultClo_N = 314;
            }
            if (a == 3)
            {
                ResultHair_N = 313;
                ResultClo_N = 312;
            }
            if (a == 4)
            {
                ResultHair_N = 312;
                ResultClo_N = 311;
            }
            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Pairs each number with itself, hair n with clothing n, for n from 291 to 295.
    /// </summary>
    public void CONTEST_G_1()
    {
        for (int a = 0; a < 5; a++)
        {
            if (a == 0)
            {
                ResultHair_N = 291;
                ResultClo_N = 291;
            }
            if (a == 1)
            {
                ResultHair_N = 292;
                ResultClo_N = 292;
            }
            if (a == 2)
            {
                ResultHair_N = 293;
                ResultClo_N = 293;
            }
            if (a == 3)
            {
                ResultHair_N = 294;
                ResultClo_N = 294;
            }
            if (a == 4)
            {
                ResultHair_N = 295;
                ResultClo_N = 295;
            }
            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Same identical pairing for numbers 296 to 300, which continues the range of CONTEST_G_1.
    /// </summary>
    public void CONTEST_G_2()
    {
        for (int a = 0; a < 5; a++)
        {
            if (a == 0)
            {
                ResultHair_N = 296;
                ResultClo_N = 296;
            }
            if (a == 1)
            {
                ResultHair_N = 297;
                ResultClo_N = 297;
            }
            if (a == 2)
            {
                ResultHair_N = 298;
                ResultClo_N = 298;
            }
            if (a == 3)
            {
                ResultHair_N = 299;
                ResultClo_N = 299;
            }
            if (a == 4)
            {
                ResultHair_N = 300;
                ResultClo_N = 300;
            }
            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Same identical pairing for numbers 301 to 305.
    /// </summary>
    public void CONTEST_G_3()
    {
        for (int a = 0; a < 5; a++)
        {
            if (a == 0)
            {
                ResultHair_N = 301;
                ResultClo_N = 301;
            }
            if (a == 1)
            {
                ResultHair_N = 302;
                ResultClo_N = 302;
            }
            if (a == 2)
            {
                ResultHair_N = 303;
                ResultClo_N = 303;
            }
            if (a == 3)
            {
                ResultHair_N = 304;
                ResultClo_N = 304;
            }
            if (a == 4)
            {
                ResultHair_N = 305;
                ResultClo_N = 305;
            }
            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Same identical pairing for numbers 306 to 310. Together with the three methods before it,
    /// this covers 291 to 310 with no gaps, and CONTEST_G_P then takes 311 to 315.
    /// </summary>
    public void CONTEST_G_31()
    {
        for (int a = 0; a < 5; a++)
        {
            if (a == 0)
            {
                ResultHair_N = 306;
                ResultClo_N = 306;
            }
            if (a == 1)
            {
                ResultHair_N = 307;
                ResultClo_N = 307;
            }
            if (a == 2)
            {
                ResultHair_N = 308;
                ResultClo_N = 308;
            }
            if (a == 3)
            {
                ResultHair_N = 309;
                ResultClo_N = 309;
            }
            if (a == 4)
            {
                ResultHair_N = 310;
                ResultClo_N = 310;
            }
            CheckHair_();
            CheckClo_();
        }
    }

    /// <summary>
    /// Each starter pack adds twice as much idol as alone: 1000/2000 here, 2000/4000 and 5000/10000
    /// in the larger packs.
    /// </summary>
    public void StarterPACK_1()
    {
        Money_controll.alone += 1000;
        Money_controll.idol += 2000;
        // G_controll is called only after both balances have changed, so it sees both new values
        // together.
        Money_controll.G_controll();
    }
    public void StarterPACK_2()
    {
        Money_controll.alone += 2000;
        Money_controll.idol += 4000;
        Money_controll.G_controll();
    }
    public void StarterPACK_3()
    {
        Money_controll.alone += 5000;
        Money_controll.idol += 10000;
        Money_controll.G_controll();
    }
    public void RESET_support()
    {
        // The key is the room prefix joined with the current group number, so only the active
        // group's five room entries are emptied. For example, group 2 clears "Room0_Sup2" through
        // "Room4_Sup2".
        PlayerPrefs.SetString("Room0_Sup" + IdolGroup.NowGroup_N, "");
        PlayerPrefs.SetString("Room1_Sup" + IdolGroup.NowGroup_N, "");
        PlayerPrefs.SetString("Room2_Sup" + IdolGroup.NowGroup_N, "");
        PlayerPrefs.SetString("Room3_Sup" + IdolGroup.NowGroup_N, "");
        PlayerPrefs.SetString("Room4_Sup" + IdolGroup.NowGroup_N, "");

        // The old count is read before the list is rebuilt, so every stored SupportID entry is
        // blanked. If the old count was above 24, entries from 24 upward stay blank, because the
        // writes below fill only indices 0 to 23.
        int num = PlayerPrefs.GetInt("NumofSupport", 0);
        for (int i = 0; i < num; i++)
        {
            PlayerPrefs.SetString("SupportID" + i, "");
        }
        // Four prefixes (co, cu, pt, s) times six indices give 24 counters, and every one is set
        // to 10.
        PlayerPrefs.SetInt("sup_co_0", 10);
        PlayerPrefs.SetInt("sup_co_1", 10);
        PlayerPrefs.SetInt("sup_co_2", 10);
        PlayerPrefs.SetInt("sup_co_3", 10);
        PlayerPrefs.SetInt("sup_co_4", 10);
        PlayerPrefs.SetInt("sup_co_5", 10);
        PlayerPrefs.SetInt("sup_cu_0", 10);
        PlayerPrefs.SetInt("sup_cu_1", 10);
        PlayerPrefs.SetInt("sup_cu_2", 10);
        PlayerPrefs.SetInt("sup_cu_3", 10);
        PlayerPrefs.SetInt("sup_cu_4", 10);
        PlayerPrefs.SetInt("sup_cu_5", 10);
        PlayerPrefs.SetInt("sup_pt_0", 10);
        PlayerPrefs.SetInt("sup_pt_1", 10);
        PlayerPrefs.SetInt("sup_pt_2", 10);
        PlayerPrefs.SetInt("sup_pt_3", 10);
        PlayerPrefs.SetInt("sup_pt_4", 10);
        PlayerPrefs.SetInt("sup_pt_5", 10);
        PlayerPrefs.SetInt("sup_s_0", 10);
        PlayerPrefs.SetInt("sup_s_1", 10);
        PlayerPrefs.SetInt("sup_s_2", 10);
        PlayerPrefs.SetInt("sup_s_3", 10);
        PlayerPrefs.SetInt("sup_s_4", 10);
        PlayerPrefs.SetInt("sup_s_5", 10);

        // The ID slot equals the prefix block times six plus the index. For example, slot 14 is
        // block 2 (pt) with index 2, which gives "sup_pt_2".
        PlayerPrefs.SetString("SupportID" + 0, "sup_co_0");
        PlayerPrefs.SetString("SupportID" + 1, "sup_co_1");
        PlayerPrefs.SetString("SupportID" + 2, "sup_co_2");
        PlayerPrefs.SetString("SupportID" + 3, "sup_co_3");
        PlayerPrefs.SetString("SupportID" + 4, "sup_co_4");
        PlayerPrefs.SetString("SupportID" + 5, "sup_co_5");
        PlayerPrefs.SetString("SupportID" + 6, "sup_cu_0");
        PlayerPrefs.SetString("SupportID" + 7, "sup_cu_1");
        PlayerPrefs.SetString("SupportID" + 8, "sup_cu_2");
        PlayerPrefs.SetString("SupportID" + 9, "sup_cu_3");
        PlayerPrefs.SetString("SupportID" + 10, "sup_cu_4");
        PlayerPrefs.SetString("SupportID" + 11, "sup_cu_5");
        PlayerPrefs.SetString("SupportID" + 12, "sup_pt_0");
        PlayerPrefs.SetString("SupportID" + 13, "sup_pt_1");
        PlayerPrefs.SetString("SupportID" + 14, "sup_pt_2");
        PlayerPrefs.SetString("SupportID" + 15, "sup_pt_3");
        PlayerPrefs.SetString("SupportID" + 16, "sup_pt_4");
        PlayerPrefs.SetString("SupportID" + 17, "sup_pt_5");
        PlayerPrefs.SetString("SupportID" + 18, "sup_s_0");
        PlayerPrefs.SetString("SupportID" + 19, "sup_s_1");
        PlayerPrefs.SetString("SupportID" + 20, "sup_s_2");
        PlayerPrefs.SetString("SupportID" + 21, "sup_s_3");
        PlayerPrefs.SetString("SupportID" + 22, "sup_s_4");
        PlayerPrefs.SetString("SupportID" + 23, "sup_s_5");

        Interior_Support.NumofSupport = PlayerPrefs.GetInt("NumofSupport", 0);
        // The count is fixed at 24 to match the 24 ID slots written above. It is stored both in
        // the static field and in PlayerPrefs, so later reads from either place agree.
        Interior_Support.NumofSupport = 24;
        PlayerPrefs.SetInt("NumofSupport", Interior_Support.NumofSupport);
    }
    public void GetB_Rank()
    {
        // Outer i picks the card number from 90 to 109, and inner j repeats it 300 times, for
        // 6,000 CheckResult calls in all.
        for (int i = 0; i < 20; i++)
        {
            for (int j = 0; j < 300; j++)
            {
                gacha_controll.Result_Numbers_i = 90 + i;
                gacha_controll.Result_Rank = "b";
                // Numbers 90 to 99 are marked "m" and 100 to 109 are marked "f".
                if(gacha_controll.Result_Numbers_i >= 100)
                {
                    gacha_controll.Result_Sex = "f";
                }
                else
                {
                    gacha_controll.Result_Sex = "m";
                }
                // CheckResult takes no arguments, so all three static result fields must be set
                // before each call.
                CheckResult();
            }
        }
    }
    /// <summary>
    /// Grants card numbers 110 to 129, rank "a", 400 times each, for 8,000 calls. Numbers 120 and
    /// above are female.
    /// </summary>
    public void GetA_Rank()
    {
        for (int i = 0; i < 20; i++)
        {
            for (int j = 0; j < 400; j++)
            {
                // Only i changes the card number, so the sex test gives the same answer for all
                // 400 repeats of one card.
                gacha_controll.Result_Numbers_i = 110 + i;
                gacha_controll.Result_Rank = "a";
                if (gacha_controll.Result_Numbers_i >= 120)
                {
                    gacha_controll.Result_Sex = "f";
                }
                else
                {
                    gacha_controll.Result_Sex = "m";
                }
                CheckResult();
            }
        }
    }
    public void GetC_Rank()
    {
        // Thirty card numbers, 60 to 89, are each granted 200 times, for 6,000 calls.
        for (int i = 0; i < 30; i++)
        {
            for (int j = 0; j < 200; j++)
            {
                gacha_controll.Result_Numbers_i = 60 + i;
                gacha_controll.Result_Rank = "c";
                // With a threshold of 75, numbers 60 to 74 are male and 75 to 89 are female.
                if (gacha_controll.Result_Numbers_i >= 75)
                {
                    gacha_controll.Result_Sex = "f";
                }
                else
                {
                    gacha_controll.Result_Sex = "m";
                }
                CheckResult();
            }
        }
    }
    /// <summary>
    /// Runs two batches through CheckResult, for 880 calls in all.
    /// </summary>
    public void GetAllTrainee()
    {
        // First batch: numbers 140 to 145 at rank "ss", 30 times each (180 calls). With a
        // threshold of 143, three are male and three are female.
        for (int i = 0; i < 6; i++)
        {
            for (int j = 0; j < 30; j++)
            {
                gacha_controll.Result_Numbers_i = 140 + i;
                gacha_controll.Result_Rank = "ss";
                if (gacha_controll.Result_Numbers_i >= 143)
                {
                    gacha_controll.Result_Sex = "f";
                }
                else
                {
                    gacha_controll.Result_Sex = "m";
                }
                CheckResult();
            }
        }
        // Second batch: numbers 130 to 136 at rank "s", 100 times each (700 calls). With a
        // threshold of 135, numbers 130 to 134 are male and 135 and 136 are female.
        for (int i = 0; i < 7; i++)
        {
            for (int j = 0; j < 100; j++)
            {
                gacha_controll.Result_Numbers_i = 130 + i;
                gacha_controll.Result_Rank = "s";
                if (gacha_controll.Result_Numbers_i >= 135)
                {
                    gacha_controll.Result_Sex = "f";
                }
                else
                {
                    gacha_controll.Result_Sex = "m";
                }
                CheckResult();
            }
        }
    }

    public void SetResultCard()
    {
        // The prefab asset is loaded without being instantiated. It is used only as the source for
        // the local position and scale copied below.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/ResultCard_trainee");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/ResultCard_trainee"));
        // GameObject.Find matches the name exactly, and "(Clone)" is the suffix Unity gives to
        // instantiated copies. If no active object has that name, Find returns null and reading
        // .transform throws.
        Main_controll._child.transform.SetParent(GameObject.Find("SETTING(Clone)").transform);
        // SetParent with its default arguments keeps the world position, so the prefab's local
        // values are copied afterwards to place the card relative to its new parent.
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    /// <summary>
    /// These popups go into static fields on Main_controll, while the notification methods store
    /// theirs in this component's own _child and _child2 fields.
    /// </summary>
    public void Notifi_4()
    {
        // The code is set before Instantiate, so it is already stored when scripts on the new
        // popup first run.
        notification_controll.notifi_N = 4;

        _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        // The popup is attached under the object named "Money_panel". If that object is missing,
        // Find returns null and this line throws.
        _child.transform.SetParent(GameObject.Find("Money_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }
    /// <summary>
    /// Same as Notifi_4, except that the code is 5.
    /// </summary>
    public void Notifi_5()
    {
        notification_controll.notifi_N = 5;

        _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        _child.transform.SetParent(GameObject.Find("Money_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }
    /// <summary>
    /// Same as Notifi_4, except that the code is 3.
    /// </summary>
    public void Notifi_3()
    {
        notification_controll.notifi_N = 3;

        _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        _child.transform.SetParent(GameObject.Find("Money_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }
    /// <summary>
    /// Leaves notification_controll.notifi_N unchanged, so the popup uses whatever code was stored
    /// last.
    /// </summary>
    public void Notifi_()
    {

        _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        // Each call overwrites _child, so the field refers only to the most recent popup, and
        // earlier copies stay in the scene.
        _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        _child.transform.SetParent(GameObject.Find("Money_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }

}
