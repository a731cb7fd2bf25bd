/*
 * Grants fixed reward bundles: outfit packs, currency packs, a reset of support save data, bulk
 * trainee grants and notification popups. Each outfit method runs a five-pass loop. Each pass
 * writes one hair and clothing number pair into the shared ResultHair_N and ResultClo_N fields and
 * then calls CheckHair_ and CheckClo_, so the fields must be set before each pair of calls.
 * Trainee grants work the same way: they write gacha_controll's Result_Numbers_i, Result_Rank and
 * Result_Sex before every CheckResult call. Currency packs add to Money_controll and then call
 * G_controll, the reset rewrites PlayerPrefs support keys, and popup methods instantiate Resources
 * prefabs under objects found by name.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms.Impl;

public partial class coupon_controll : MonoBehaviour
{
    /// <summary>
    /// Grants five hair and clothing pairs. Because i runs 0 to 4 and the five if blocks cover
    /// exactly those values, every pass matches one block, so both fields are reassigned before
    /// each CheckHair_ and CheckClo_ call. For example, pass 2 sets hair 224 and clothing 169.
    /// </summary>
    public void RED_InAppItem_Girl()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 242;
                ResultClo_N = 140; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 261;
                ResultClo_N = 141; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 224;
                ResultClo_N = 169; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 244;
                ResultClo_N = 193; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 225;
                ResultClo_N = 265; //맨앞은 머리 , 다음이 옷
            }

            // Hair is checked before clothing in every pass, and both calls see the pair just
            // written. The next pass overwrites that pair, so after the method returns the fields
            // still hold the last pair, 225 and 265.
            CheckHair_();
            CheckClo_();
        }

    }
    /// <summary>
    /// Same five-pass pattern with a different table. Pass 0 gives hair 240 with clothing 43, and
    /// pass 3 gives hair 258 with clothing 10.
    /// </summary>
    public void RED_InAppItem_Boy()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 240;
                ResultClo_N = 43; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 237;
                ResultClo_N = 48; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 218;
                ResultClo_N = 68; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 258;
                ResultClo_N = 10; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 238;
                ResultClo_N = 217; //맨앞은 머리 , 다음이 옷
            }

            // Each call pair runs before the loop advances, so no pair is skipped or read twice.
            CheckHair_();
            CheckClo_();
        }

    }
    /// <summary>
    /// Five pairs again. In pass 3 hair and clothing are both 223, which is still two separate
    /// grants, one through each check.
    /// </summary>
    public void BLACK_InAppItem_Girl()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 221;
                ResultClo_N = 185; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 271;
                ResultClo_N = 180; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 264;
                ResultClo_N = 105; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 223;
                ResultClo_N = 223; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 243;
                ResultClo_N = 275; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }

    }
    /// <summary>
    /// Five-pass grant. Pass 1 gives hair 266 with clothing 268, and pass 4 gives hair 202 with
    /// clothing 70.
    /// </summary>
    public void BLACK_InAppItem_Boy()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 201;
                ResultClo_N = 65; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 266;
                ResultClo_N = 268; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 205;
                ResultClo_N = 207; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 203;
                ResultClo_N = 219; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 202;
                ResultClo_N = 70; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }

    }
    /// <summary>
    /// Five-pass grant, beginning with hair 168 and clothing 153. Hair 168 in pass 0 and clothing
    /// 168 in pass 1 go through different checks.
    /// </summary>
    public void YELLOW_InAppItem_Girl()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 168;
                ResultClo_N = 153; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 162;
                ResultClo_N = 168; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 272;
                ResultClo_N = 213; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 143;
                ResultClo_N = 190; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 192;
                ResultClo_N = 139; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }

    }
    /// <summary>
    /// Five-pass grant using low hair numbers. Pass 3 gives hair 8 with clothing 42.
    /// </summary>
    public void YELLOW_InAppItem_Boy()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 70;
                ResultClo_N = 56; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 65;
                ResultClo_N = 33; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 67;
                ResultClo_N = 74; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 8;
                ResultClo_N = 42; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 94;
                ResultClo_N = 216; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }

    }
    /// <summary>
    /// Five-pass grant. Pass 2 gives hair 171 with clothing 262.
    /// </summary>
    public void BLUE_InAppItem_Girl()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 101;
                ResultClo_N = 192; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 118;
                ResultClo_N = 127; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 171;
                ResultClo_N = 262; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 152;
                ResultClo_N = 272; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 153;
                ResultClo_N = 110; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }

    }
    /// <summary>
    /// Five-pass grant. Pass 3 gives hair 259 with clothing 21.
    /// </summary>
    public void BLUE_InAppItem_Boy()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 68;
                ResultClo_N = 60; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 90;
                ResultClo_N = 64; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 47;
                ResultClo_N = 59; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 259;
                ResultClo_N = 21; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 95;
                ResultClo_N = 94; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }

    }
    /// <summary>
    /// Covers the set 311 to 315, but hair and clothing are paired in a shifted order. Pass 0 gives
    /// hair 311 with clothing 313, and pass 4 gives hair 312 with clothing 311. Over the five
    /// passes every number in the range is granted once as hair and once as clothing.
    /// </summary>
    public void CONTEST_G_P()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 311;
                ResultClo_N = 313; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 314;
                ResultClo_N = 315; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 315;
                ResultClo_N = 314; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 313;
                ResultClo_N = 312; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 312;
                ResultClo_N = 311; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }

    }
    /// <summary>
    /// Hair and clothing share one number in each pass, running 291 to 295 in order.
    /// </summary>
    public void CONTEST_G_1()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 291;
                ResultClo_N = 291; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 292;
                ResultClo_N = 292; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 293;
                ResultClo_N = 293; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 294;
                ResultClo_N = 294; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 295;
                ResultClo_N = 295; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }
    }

    /// <summary>
    /// Same matched pattern for 296 to 300, which follows directly after CONTEST_G_1.
    /// </summary>
    public void CONTEST_G_2()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 296;
                ResultClo_N = 296; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 297;
                ResultClo_N = 297; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 298;
                ResultClo_N = 298; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 299;
                ResultClo_N = 299; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 300;
                ResultClo_N = 300; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }
    }

    /// <summary>
    /// Matched pairs 301 to 305.
    /// </summary>
    public void CONTEST_G_3()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 301;
                ResultClo_N = 301; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 302;
                ResultClo_N = 302; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 303;
                ResultClo_N = 303; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 304;
                ResultClo_N = 304; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 305;
                ResultClo_N = 305; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Matched pairs 306 to 310, which continue the run after CONTEST_G_3.
    /// </summary>
    public void CONTEST_G_31()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 306;
                ResultClo_N = 306; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 307;
                ResultClo_N = 307; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 308;
                ResultClo_N = 308; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 309;
                ResultClo_N = 309; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 310;
                ResultClo_N = 310; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Matched pairs 338 to 342. This range does not join the 326 to 335 run granted by
    /// CONTEST_G_new1 and CONTEST_G_new2.
    /// </summary>
    public void CONTEST_G_new0()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 338;
                ResultClo_N = 338; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 339;
                ResultClo_N = 339; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 340;
                ResultClo_N = 340; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 341;
                ResultClo_N = 341; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 342;
                ResultClo_N = 342; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Matched pairs 326 to 330.
    /// </summary>
    public void CONTEST_G_new1()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 326;
                ResultClo_N = 326; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 327;
                ResultClo_N = 327; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 328;
                ResultClo_N = 328; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 329;
                ResultClo_N = 329; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 330;
                ResultClo_N = 330; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Matched pairs 331 to 335, which follow CONTEST_G_new1.
    /// </summary>
    public void CONTEST_G_new2()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 331;
                ResultClo_N = 331; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 332;
                ResultClo_N = 332; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 333;
                ResultClo_N = 333; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 334;
                ResultClo_N = 334; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 335;
                ResultClo_N = 335; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }
    }
    /// <summary>
    /// Matched pairs 368 to 372.
    /// </summary>
    public void CONTEST_G_new3()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 368;
                ResultClo_N = 368; //맨앞은 머리 , 다음이 옷
            }
            if (i == 1)
            {
                ResultHair_N = 369;
                ResultClo_N = 369; //맨앞은 머리 , 다음이 옷
            }
            if (i == 2)
            {
                ResultHair_N = 370;
                ResultClo_N = 370; //맨앞은 머리 , 다음이 옷
            }
            if (i == 3)
            {
                ResultHair_N = 371;
                ResultClo_N = 371; //맨앞은 머리 , 다음이 옷
            }
            if (i == 4)
            {
                ResultHair_N = 372;
                ResultClo_N = 372; //맨앞은 머리 , 다음이 옷
            }

            CheckHair_();
            CheckClo_();
        }
    }

    /// <summary>
    /// Adds 1000 to alone and 2000 to idol. G_controll is called only after both additions, so it
    /// runs with the updated totals.
    /// </summary>
    public void StarterPACK_1()
    {
        Money_controll.alone += 1000;
        Money_controll.idol += 2000;

        Money_controll.G_controll();

    }
    /// <summary>
    /// Twice the amounts of StarterPACK_1: 2000 and 4000.
    /// </summary>
    public void StarterPACK_2()
    {
        Money_controll.alone += 2000;
        Money_controll.idol +=  4000;

        Money_controll.G_controll();
    }
    /// <summary>
    /// Five times the amounts of StarterPACK_1: 5000 and 10000, followed by the same G_controll
    /// call.
    /// </summary>
    public void StarterPACK_3()
    {
        Money_controll.alone += 5000;
        Money_controll.idol += 10000;

        Money_controll.G_controll();
    }

    /// <summary>
    /// Rebuilds the support save data. It empties the five room slots of the current group, blanks
    /// the old SupportID list, sets all 24 sup_* counters to 10, writes a fresh list of 24 names
    /// and stores the count 24.
    /// </summary>
    public void RESET_support()
    {
        // Every room key ends with IdolGroup.NowGroup_N, so only the current group's five rooms
        // are emptied. With NowGroup_N 2 the first key is Room0_Sup2.
        PlayerPrefs.SetString("Room0_Sup" + IdolGroup.NowGroup_N, string.Empty);
        PlayerPrefs.SetString("Room1_Sup" + IdolGroup.NowGroup_N, string.Empty);
        PlayerPrefs.SetString("Room2_Sup" + IdolGroup.NowGroup_N, string.Empty);
        PlayerPrefs.SetString("Room3_Sup" + IdolGroup.NowGroup_N, string.Empty);
        PlayerPrefs.SetString("Room4_Sup" + IdolGroup.NowGroup_N, string.Empty);

        int supportN = PlayerPrefs.GetInt("NumofSupport", 0); //지원가챠로 가져온 서포트의 넘버 .처음에는 0개

        // Blanks SupportID0 up to SupportID(supportN-1) using the count saved before the reset.
        // With the default 0 the loop does nothing. If the old count was above 24, entries from 24
        // upward stay blank, because the list written below covers only 0 to 23.
        for (int i = 0; i < supportN; i++)
        {
            PlayerPrefs.SetString("SupportID" + i, string.Empty);
        }

        // Four families (co, cu, pt, s) with indexes 0 to 5 give 24 keys, and each is set to 10.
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


        // Slots follow the family order co, cu, pt, s, six per family, so a slot is the family
        // position times 6 plus the index. For sup_pt_2 that is 2 × 6 + 2 = 14.
        PlayerPrefs.SetString("SupportID" + 0, "sup_co_0"); //지원가챠로 가져온 서포트의 이름.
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


        Interior_Support.NumofSupport = PlayerPrefs.GetInt("NumofSupport", 0); //지원가챠로 가져온 서포트의 개수.저장되있는 수를 가져옴.

        // The count is set to 24 to match the 24 SupportID entries just written. Saving it means
        // the next reset blanks exactly those slots.
        Interior_Support.NumofSupport = 24;
        PlayerPrefs.SetInt("NumofSupport", Interior_Support.NumofSupport);


    }
    /// <summary>
    /// Grants b-rank trainees 90 to 109, 300 times each, for 20 × 300 = 6000 CheckResult calls. All
    /// three gacha_controll fields are rewritten before every call, so each call sees one complete
    /// set of id, rank and sex.
    /// </summary>
    public void GetB_Rank()
    {
        for (int i = 0; i < 20; i++)
        {
            for (int j = 0; j < 300; j++)
            {
                gacha_controll.Result_Numbers_i = 90 + i;
                gacha_controll.Result_Rank = "b";

                // Ids 100 to 109 get f and ids 90 to 99 get m. For example, i = 10 gives id 100,
                // so the sex is f.
                if (gacha_controll.Result_Numbers_i >= 100)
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
    /// Grants a-rank trainees 110 to 129, 400 of each: 20 × 400 = 8000 calls.
    /// </summary>
    public void GetA_Rank()
    {
        for (int i = 0; i < 20; i++)
        {
            for (int j = 0; j < 400; j++)
            {
                // i = 0 gives 110 and i = 19 gives 129.
                gacha_controll.Result_Numbers_i = 110 + i;
                gacha_controll.Result_Rank = "a";

                // The split is at 120: ids 110 to 119 get m and ids 120 to 129 get f.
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
    /// <summary>
    /// Grants c-rank trainees 60 to 89, 200 times each, for 30 × 200 = 6000 CheckResult calls.
    /// </summary>
    public void GetC_Rank()
    {
        for (int i = 0; i < 30; i++)
        {
            for (int j = 0; j < 200; j++)
            {
                gacha_controll.Result_Numbers_i = 60 + i;
                gacha_controll.Result_Rank = "c";

                // Ids 60 to 74 get m and ids 75 to 89 get f. i = 15 gives 75, the first f.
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
    /// Grants two ranks in sequence. The first loop grants ss ids 140 to 145, 30 each (180 calls),
    /// and the second grants s ids 130 to 136, 100 each (700 calls), for 880 CheckResult calls. The
    /// fields hold rank s, id 136 and sex f when the method returns.
    /// </summary>
    public void GetAllTrainee()
    {
        for (int i = 0; i < 6; i++) //keyvisual
        {
            for (int j = 0; j < 30; j++)
            {
                gacha_controll.Result_Numbers_i = 140 + i;
                gacha_controll.Result_Rank = "ss";

                // Ids 140 to 142 get m and ids 143 to 145 get f.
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
        for (int i = 0; i < 7; i++)//s2
        {
            for (int j = 0; j < 100; j++)
            {
                gacha_controll.Result_Numbers_i = 130 + i;
                gacha_controll.Result_Rank = "s";

                // Ids 130 to 134 get m, and ids 135 and 136 get f.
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

    /// <summary>
    /// Creates a trainee result card under the object named SETTING(Clone). Main_controll._child2
    /// holds the loaded prefab asset and is used only as the source of local position and scale.
    /// Main_controll._child is the live copy.
    /// </summary>
    public void SetResultCard()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/ResultCard_trainee");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/ResultCard_trainee"));
        // GameObject.Find returns null when no active object has this name, and the .transform
        // access then throws. The card can therefore only be made while that object is active.
        Main_controll._child.transform.SetParent(GameObject.Find("SETTING(Clone)").transform);
        // SetParent with one argument keeps the world position, which changes the local values.
        // Copying the prefab's local position and scale afterward places the card relative to its
        // new parent as laid out in the prefab.
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    /// <summary>
    /// Shows a NOTIFICATION popup under Money_panel with notifi_N set to 4. Each call overwrites
    /// _child, so the field refers only to the newest popup, while earlier instances stay in the
    /// scene.
    /// </summary>
    public void Notifi_4()
    {
        // notifi_N is set before the prefab is instantiated, so the value is already in place when
        // the new object comes into existence.
        notification_controll.notifi_N = 4;
        _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        // Find needs an active object named Money_panel; otherwise it returns null and this line
        // throws.
        _child.transform.SetParent(GameObject.Find("Money_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        // Scale is copied after parenting for the same reason as position: SetParent keeps world
        // values unless they are reset.
        _child.transform.localScale = _child2.transform.localScale;

    }
    /// <summary>
    /// Same popup with notifi_N set to 5 before the instance is created.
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
    /// Same popup with notifi_N set to 3, with a log line written first.
    /// </summary>
    public void Notifi_3()
    {
        Debug.Log("Notifi_3");
        notification_controll.notifi_N = 3;
        _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        _child.transform.SetParent(GameObject.Find("Money_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }
    /// <summary>
    /// Leaves notifi_N untouched, so the popup is created with whatever value was last assigned,
    /// for example 5 after a Notifi_5 call.
    /// </summary>
    public void Notifi_()
    {
        _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        _child.transform.SetParent(GameObject.Find("Money_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;

    }
}
