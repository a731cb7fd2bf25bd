/*
 * Applies the result of a clothing draw to saved game data, and strips worn items from a trainee.
 * CheckClo_ counts the draw toward a quest, then searches the saved clothing list for ResultClo_N.
 * A duplicate goes to PlusCloData_, which raises that item's four stats and those of each idol
 * whose worn clothing ID matches it. A new item goes to ResultNewClo_, which appends it to the
 * list. TakeOFFClothes recomputes one trainee's stats without its clothing bonuses and resets its
 * outfit keys. All state lives in PlayerPrefs keys plus static fields on other classes, such as
 * Inventory.NumOfClo and FancyShop.GotoResultClo.
 */
using UnityEngine;

public partial class coupon_controll : MonoBehaviour
{
	/// <summary>
	/// Records one draw and routes ResultClo_N to the duplicate path or the new-item path.
	/// FancyShop.GotoResultClo ends true only when the new-item path runs.
	/// </summary>
	public void CheckClo_()
    {
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0); // 착한패션으로만 옷 10개 입었는지 확인
        QUEST.TQ_5_Fancy_pt++;
        PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0); //업데이트
        // The goal defaults to 10 when no max is stored; with a saved count of 9 before this call,
        // the count becomes 10 and the quest flag is set.
        QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10);

        // Because the test is >= rather than ==, every further draw past the goal sets the flag
        // and shows the notice again.
        if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1); //quest 1번
            // GameObject.Find returns null when no active object named Main_panel exists, so
            // GetComponent would then throw.
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

        // The count is reloaded here because ResultNewClo_ uses it as the slot index for the next
        // item.
        Inventory.NumOfClo = PlayerPrefs.GetInt("NumOfClo");
        // CheckCloType에서 체크하고 옷 type 새로 '얻음'으로 변경

        // 최초 확인 밑 CLO 데이터 Add
        if (Inventory.NumOfClo > 0)
        {
            int LastClo;
            // Linear scan of slots MyClo_0 to MyClo_{NumOfClo-1}; each miss sets the flag true,
            // and only a match sets it false, so after a full miss it stays true. Example: slots
            // [4, 7] and ResultClo_N 7 give i=0 true, then i=1 matches, sets false and breaks.
            for (int i= 0; i < Inventory.NumOfClo; i++) //옷개수만큼 옷 검색
            {
                LastClo = PlayerPrefs.GetInt("MyClo_" + i);
                if (LastClo == ResultClo_N)
                {
                    //만나는 옷 있음
                    FancyShop.GotoResultClo = false;
                    // PlusCloData_ runs inside the loop right before break, so a matching draw
                    // applies the duplicate bonus once.
                    PlusCloData_();
                    break;
                }
                else if (i == Inventory.NumOfClo-1)
                {
                    //만나는 옷 없음
                    FancyShop.GotoResultClo = true;
                }
                else
                {
                    FancyShop.GotoResultClo = true;
                }
            }

            // FancyShop.GotoResultClo = false -> 얻은 옷에서 착불 및 중복 - +
            if (FancyShop.GotoResultClo)
            {
                ResultNewClo_();
            }
        }
        else
        {
            // With an empty list there is nothing to compare, so the item is treated as new and
            // saved at slot NumOfClo, which is 0 here.
            FancyShop.GotoResultClo = true;
            ResultNewClo_();
        }
    }
    /// <summary>
    /// Adds the item's bonus from the MainPlayerprefs.BAD_* arrays, indexed by ResultClo_N, to its
    /// four stored stats, then adds the same bonus to each wearer.
    /// </summary>
    public void PlusCloData_() //같은 옷 얻을 경우 Clo Data 추가 후 넘어가도록
    {
        string Clo_cool = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cool");
        string Clo_cute = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cute");
        string Clo_pretty = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_pretty");
        string Clo_sexy = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_sexy");
        // int.Parse needs each stored stat to be a numeric string; an unset key reads as an empty
        // string and makes Parse throw FormatException. Example: stored cool "12" with
        // BAD_cool[ResultClo_N] 3 saves "15".
        int CloCool = int.Parse(Clo_cool) + MainPlayerprefs.BAD_cool[ResultClo_N];
        result_clo_cool = CloCool.ToString();
        int CloCute = int.Parse(Clo_cute) + MainPlayerprefs.BAD_cute[ResultClo_N];
        result_clo_cute = CloCute.ToString();
        int CloPretty = int.Parse(Clo_pretty) + MainPlayerprefs.BAD_pretty[ResultClo_N];
        result_clo_pretty = CloPretty.ToString();
        int CloSexy = int.Parse(Clo_sexy) + MainPlayerprefs.BAD_sexy[ResultClo_N];
        result_clo_sexy = CloSexy.ToString();

        // Updated stats are kept in the result_clo_* fields and written back as strings under the
        // same keys they were read from.
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cool", result_clo_cool);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cute", result_clo_cute);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_pretty", result_clo_pretty);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_sexy", result_clo_sexy);

        //아이돌이 입고 있는 옷이면 데이터도 변경해주도록
        string ClosetClothesNumber = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_CloID");
        // The idol count is read for each group in the loop below and used as that group's member
        // bound.
        int Num_of_Idols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        for (int groupnum = 0; groupnum < manage_company.NumOfGroups; groupnum++)
        {
            Num_of_Idols = PlayerPrefs.GetInt("NumofIdols_" + groupnum);
            for (int idlenum = 0; idlenum < Num_of_Idols; idlenum++)
            {
                // A member's number keys both the clothing ID they wear (IdolClo) and their stats
                // (Char_N_).
                string Number_of = PlayerPrefs.GetString("Idol_Member_Numbers_" + groupnum + "_" + idlenum);
                string IdolClo = PlayerPrefs.GetString("IdolClo" + Number_of);
                // Matching is by CloID string, not by item index. Idol stats include the worn
                // item's stats, which TakeOFFClothes later subtracts at their current values, so
                // the wearer must get the same increase or a removal would take off more than was
                // added.
                if (IdolClo == ClosetClothesNumber)
                {
                    string Idol_cool = PlayerPrefs.GetString("Char_N_" + Number_of + "_cool");
                    string Idol_cute = PlayerPrefs.GetString("Char_N_" + Number_of + "_cute");
                    string Idol_pretty = PlayerPrefs.GetString("Char_N_" + Number_of + "_pretty");
                    string Idol_sexy = PlayerPrefs.GetString("Char_N_" + Number_of + "_sexy");

                    // Idol stats are parsed as long, while the item stats above use int.
                    PlayerPrefs.SetString("Char_N_" + Number_of + "_cool", ((long.Parse(Idol_cool) + MainPlayerprefs.BAD_cool[ResultClo_N])).ToString());
                    PlayerPrefs.SetString("Char_N_" + Number_of + "_cute", ((long.Parse(Idol_cute) + MainPlayerprefs.BAD_cute[ResultClo_N])).ToString());
                    PlayerPrefs.SetString("Char_N_" + Number_of + "_pretty", ((long.Parse(Idol_pretty) + MainPlayerprefs.BAD_pretty[ResultClo_N])).ToString());
                    PlayerPrefs.SetString("Char_N_" + Number_of + "_sexy", ((long.Parse(Idol_sexy) + MainPlayerprefs.BAD_sexy[ResultClo_N])).ToString());
                }
            }
        }
    }
    /// <summary>
    /// Marks the item's style as newly obtained for the selected gender, using the second token of
    /// its CloID after splitting on sp: "co", "ct", "p" and "s" set the Cool, Cute, Pretty and Sexy
    /// flags.
    /// </summary>
    public void CheckCloType_() //옷 opt 구분 (newclo shop on or off)
    {
        string NowClosetClothesNumber = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_CloID");
        // The CloID must split into at least two parts, or indexing [1] throws
        // IndexOutOfRangeException.
        string[] NowClosetClothesNumberSplit = NowClosetClothesNumber.Split(sp);
        // SelectGenderItem 0 sets the _m flags and 1 sets the _f flags; any other value changes
        // nothing. Example: second token "p" with SelectGenderItem 1 sets NewClo_Pretty_f to 1 in
        // PlayerPrefs and in FancyShop.
        if (SelectGenderItem == 0)
        {
            if (NowClosetClothesNumberSplit[1] == "co")
            {
                PlayerPrefs.SetInt("NewClo_Cool_m", 1);
                FancyShop.NewClo_Cool_m = PlayerPrefs.GetInt("NewClo_Cool_m");
            }
            if (NowClosetClothesNumberSplit[1] == "ct")
            {
                PlayerPrefs.SetInt("NewClo_Cute_m", 1);
                FancyShop.NewClo_Cute_m = PlayerPrefs.GetInt("NewClo_Cute_m");
            }
            if (NowClosetClothesNumberSplit[1] == "p")
            {
                PlayerPrefs.SetInt("NewClo_Pretty_m", 1);
                FancyShop.NewClo_Pretty_m = PlayerPrefs.GetInt("NewClo_Pretty_m");
            }
            if (NowClosetClothesNumberSplit[1] == "s")
            {
                PlayerPrefs.SetInt("NewClo_Sexy_m", 1);
                FancyShop.NewClo_Sexy_m = PlayerPrefs.GetInt("NewClo_Sexy_m");
            }
        }
        if (SelectGenderItem == 1)
        {
            if (NowClosetClothesNumberSplit[1] == "co")
            {
                PlayerPrefs.SetInt("NewClo_Cool_f", 1);
                FancyShop.NewClo_Cool_f = PlayerPrefs.GetInt("NewClo_Cool_f");
            }
            if (NowClosetClothesNumberSplit[1] == "ct")
            {
                PlayerPrefs.SetInt("NewClo_Cute_f", 1);
                FancyShop.NewClo_Cute_f = PlayerPrefs.GetInt("NewClo_Cute_f");
            }
            if (NowClosetClothesNumberSplit[1] == "p")
            {
                PlayerPrefs.SetInt("NewClo_Pretty_f", 1);
                FancyShop.NewClo_Pretty_f = PlayerPrefs.GetInt("NewClo_Pretty_f");
            }
            if (NowClosetClothesNumberSplit[1] == "s")
            {
                PlayerPrefs.SetInt("NewClo_Sexy_f", 1);
                FancyShop.NewClo_Sexy_f = PlayerPrefs.GetInt("NewClo_Sexy_f");
            }
        }
    }
    /// <summary>
    /// Writes ResultClo_N to slot MyClo_{NumOfClo} before growing the count, so slots stay packed
    /// from 0. With 3 items, the new one goes to MyClo_3 and NumOfClo becomes 4.
    /// </summary>
    public void ResultNewClo_() // 새로운 옷 얻을 경우
    {
        PlayerPrefs.SetInt("MyClo_" + Inventory.NumOfClo, ResultClo_N);
        Inventory.NumOfClo += 1;
        PlayerPrefs.SetInt("NumOfClo", Inventory.NumOfClo);

        //옷 카테고리 추가.
        CheckCloType();
    }
    /// <summary>
    /// Removes the clothing, special clothing and special hair bonuses from the four stats of
    /// trainee get_BackTraineeNum. It keeps the base and regular hair parts and resets the outfit
    /// to MainPlayerprefs.BCD_Basic_Clo.
    /// </summary>
    public void TakeOFFClothes()
    {
        //힘 데이터에 얼마나 추가되어있는 지 파악
        long CD_s = MainPlayerprefs.BCD_cool[int.Parse(get_BackTraineeNum )];
        // get_BackTraineeNum must parse as an int index into the BCD_* base-stat arrays; it also
        // suffixes every per-trainee key below.
        long CDq_s = MainPlayerprefs.BCD_cute[int.Parse(get_BackTraineeNum)];
        long CD3_s = MainPlayerprefs.BCD_pretty[int.Parse(get_BackTraineeNum)];
        long CD4_s = MainPlayerprefs.BCD_sexy[int.Parse(get_BackTraineeNum)];

        string Number_of_FirstIdolClo; long Idol1_Clo_f_cool; long Idol1_Clo_f_cute; long Idol1_Clo_f_pretty; long Idol1_Clo_f_sexy;
        // For each worn slot, an empty string means nothing is worn and its bonus is 0. Clothing
        // and hair keys hold the item number directly, while special hair and special clothing
        // test one key and read the number from a separate _Number key.
        string Number_of_FirstIdolCloFancy = PlayerPrefs.GetString("IdolClo_Number" + get_BackTraineeNum);
        if (Number_of_FirstIdolCloFancy.Length > 0) //걸쳤으면 수치 체크
        {
            Number_of_FirstIdolClo = Number_of_FirstIdolCloFancy;
            Idol1_Clo_f_cool = long.Parse(PlayerPrefs.GetString("Clo_N_" + Number_of_FirstIdolClo + "_cool"));
            Idol1_Clo_f_cute = long.Parse(PlayerPrefs.GetString("Clo_N_" + Number_of_FirstIdolClo + "_cute"));
            Idol1_Clo_f_pretty = long.Parse(PlayerPrefs.GetString("Clo_N_" + Number_of_FirstIdolClo + "_pretty"));
            Idol1_Clo_f_sexy = long.Parse(PlayerPrefs.GetString("Clo_N_" + Number_of_FirstIdolClo + "_sexy"));
        }
        else
        {
            Idol1_Clo_f_cool = 0;
            Idol1_Clo_f_cute = 0;
            Idol1_Clo_f_pretty = 0;
            Idol1_Clo_f_sexy = 0;
        }

        string Number_of_FirstIdolHairFancy = PlayerPrefs.GetString("IdolHair_Number" + get_BackTraineeNum); //첫번째 머리
        Debug.Log("NowHair" + Number_of_FirstIdolHairFancy);
        long Idol1_Hair_f_cool; long Idol1_Hair_f_cute; long Idol1_Hair_f_pretty; long Idol1_Hair_f_sexy;
        if (Number_of_FirstIdolHairFancy.Length > 0) //걸쳤으면 수치 체크
        {
            Idol1_Hair_f_cool = long.Parse(PlayerPrefs.GetString("Hair_N_" + Number_of_FirstIdolHairFancy + "_cool"));
            Idol1_Hair_f_cute = long.Parse(PlayerPrefs.GetString("Hair_N_" + Number_of_FirstIdolHairFancy + "_cute"));
            Idol1_Hair_f_pretty = long.Parse(PlayerPrefs.GetString("Hair_N_" + Number_of_FirstIdolHairFancy + "_pretty"));
            Idol1_Hair_f_sexy = long.Parse(PlayerPrefs.GetString("Hair_N_" + Number_of_FirstIdolHairFancy + "_sexy"));
        }
        else
        {
            Idol1_Hair_f_cool = 0;
            Idol1_Hair_f_cute = 0;
            Idol1_Hair_f_pretty = 0;
            Idol1_Hair_f_sexy = 0;
        }


        string Number_of_FirstIdolSecondHairFancy = PlayerPrefs.GetString("IdolSpHair" + get_BackTraineeNum);
        long Idol1_SHair_f_cool; long Idol1_SHair_f_cute; long Idol1_SHair_f_pretty; long Idol1_SHair_f_sexy;
        if (Number_of_FirstIdolSecondHairFancy.Length > 0) //걸쳤으면 수치 체크
        {
            string Number_of_FirstIdolSecondHair = PlayerPrefs.GetString("IdolSpHair_Number" + get_BackTraineeNum);
            Idol1_SHair_f_cool = long.Parse(PlayerPrefs.GetString("SHair_N_" + Number_of_FirstIdolSecondHair + "_cool"));
            Idol1_SHair_f_cute = long.Parse(PlayerPrefs.GetString("SHair_N_" + Number_of_FirstIdolSecondHair + "_cute"));
            Idol1_SHair_f_pretty = long.Parse(PlayerPrefs.GetString("SHair_N_" + Number_of_FirstIdolSecondHair + "_pretty"));
            Idol1_SHair_f_sexy = long.Parse(PlayerPrefs.GetString("SHair_N_" + Number_of_FirstIdolSecondHair + "_sexy"));
        }
        else
        {
            Idol1_SHair_f_cool = 0;
            Idol1_SHair_f_cute = 0;
            Idol1_SHair_f_pretty = 0;
            Idol1_SHair_f_sexy = 0;
        }

        string Number_of_FirstIdolClothFancy = PlayerPrefs.GetString("IdolSpClo" + get_BackTraineeNum);
        long Idol1_SClo_f_cool; long Idol1_SClo_f_cute; long Idol1_SClo_f_pretty; long Idol1_SClo_f_sexy;
        if (Number_of_FirstIdolClothFancy.Length > 0) //걸쳤으면 수치 체크
        {
            string Number_of_FirstIdolClo_Second = PlayerPrefs.GetString("IdolSpClo_Number" + get_BackTraineeNum);
            Idol1_SClo_f_cool = long.Parse(PlayerPrefs.GetString("SClo_N_" + Number_of_FirstIdolClo_Second + "_cool"));
            Idol1_SClo_f_cute = long.Parse(PlayerPrefs.GetString("SClo_N_" + Number_of_FirstIdolClo_Second + "_cute"));
            Idol1_SClo_f_pretty = long.Parse(PlayerPrefs.GetString("SClo_N_" + Number_of_FirstIdolClo_Second + "_pretty"));
            Idol1_SClo_f_sexy = long.Parse(PlayerPrefs.GetString("SClo_N_" + Number_of_FirstIdolClo_Second + "_sexy"));
        }
        else
        {
            Idol1_SClo_f_cool = 0;
            Idol1_SClo_f_cute = 0;
            Idol1_SClo_f_pretty = 0;
            Idol1_SClo_f_sexy = 0;
        }

        string IdolDataCool = PlayerPrefs.GetString("Char_N_" + get_BackTraineeNum + "_cool");
        string IdolDataCute = PlayerPrefs.GetString("Char_N_" + get_BackTraineeNum + "_cute");
        string IdolDataPretty = PlayerPrefs.GetString("Char_N_" + get_BackTraineeNum + "_pretty");
        string IdolDataSexy = PlayerPrefs.GetString("Char_N_" + get_BackTraineeNum + "_sexy");
        // Whatever is left after subtracting the base and all four item bonuses is kept as the
        // trainee's own part. Example: cool 150, base 50, clothing 30, hair 20, special hair 0,
        // special clothing 10 leaves 40.
        long FoodCool = ((long.Parse(IdolDataCool)) - CD_s - (Idol1_Clo_f_cool) - (Idol1_Hair_f_cool) - (Idol1_SHair_f_cool) - (Idol1_SClo_f_cool));
        long FoodCute = ((long.Parse(IdolDataCute)) - CDq_s - (Idol1_Clo_f_cute) - (Idol1_Hair_f_cute) - (Idol1_SHair_f_cute) - (Idol1_SClo_f_cute));
        long FoodPretty = ((long.Parse(IdolDataPretty)) - CD3_s - (Idol1_Clo_f_pretty) - (Idol1_Hair_f_pretty) - (Idol1_SHair_f_pretty) - (Idol1_SClo_f_pretty));
        long FoodSexy = ((long.Parse(IdolDataSexy)) - CD4_s - (Idol1_Clo_f_sexy) - (Idol1_Hair_f_sexy) - (Idol1_SHair_f_sexy) - (Idol1_SClo_f_sexy));

        Debug.Log("Food_Cool" + (FoodCool) + "Food_Cute" + (FoodCute) + "Food_Pretty" + (FoodPretty) + "Food_Sexy" + (FoodSexy));

        //바뀐 머리 및 옷의 수치를 확인
        string Number_of_FirstIdolHair = PlayerPrefs.GetString("IdolHair" + get_BackTraineeNum);
        Debug.Log(Number_of_FirstIdolHair);
        if (Number_of_FirstIdolHair.Length >= 3)
        {
            string now_hair_str = Number_of_FirstIdolHair[0] + "_" + Number_of_FirstIdolHair[1] + "_" + Number_of_FirstIdolHair[2];
            int num_hair = PlayerPrefs.GetInt("SavedNumof_Hair", 0);
            string last_hair;
            for (int j = 0; j < num_hair; j++)
            {
                last_hair = PlayerPrefs.GetString("Hair_N_" + j + "_HairID");
                if (last_hair == now_hair_str)
                {
                    string now_1 = j.ToString();
                    Number_of_FirstIdolHairFancy = now_1;
                    break;
                }
            }
        }
        else if (Number_of_FirstIdolHair.Length == 2)
        {
            string now_hair_str = Number_of_FirstIdolHair[0] + "_" + Number_of_FirstIdolHair[1];
            Number_of_FirstIdolHairFancy = null;
        }
        // 옷은 굳이 따로 설정하지 않아도 됨...
        // 머리만 수치를 확인
        long IdolData_Cool = (CD_s + FoodCool + Idol1_Hair_f_cool);
        // The new totals add back the base and regular hair only, dropping clothing, special hair
        // and special clothing; continuing the example, 50 + 40 + 20 = 110, which is 150 minus 30
        // and 10.
        long IdolData_Cute = (CDq_s + FoodCute + Idol1_Hair_f_cute);
        long IdolData_Pretty = (CD3_s + FoodPretty + Idol1_Hair_f_pretty);
        long IdolData_Sexy = (CD4_s + FoodSexy + Idol1_Hair_f_sexy);

        // The trainee's default clothing ID replaces the worn one under IdolClo, the key
        // PlusCloData_ compares against an item's CloID.
        string ClosetClothesNumber = MainPlayerprefs.BCD_Basic_Clo[int.Parse(get_BackTraineeNum)];

        // The outfit keys are cleared only after all item numbers were read above; clearing them
        // first would leave the bonuses unfound and counted as 0.
        PlayerPrefs.SetString("IdolClo_Number" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("IdolClo" + get_BackTraineeNum, ClosetClothesNumber);
        PlayerPrefs.SetString("NewClo" + get_BackTraineeNum, null);

        PlayerPrefs.SetString("IdolSpClo_Number" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("NewSpClo" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("IdolSpClo" + get_BackTraineeNum, null);

        PlayerPrefs.SetString("IdolSpHair_Number" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("NewSpHair" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("IdolSpHair" + get_BackTraineeNum, null);

        // Stats are written as strings, the format that PlusCloData_ and the reads above parse.
        PlayerPrefs.SetString("Char_N_" + get_BackTraineeNum + "_cool", IdolData_Cool.ToString());
        PlayerPrefs.SetString("Char_N_" + get_BackTraineeNum + "_cute", IdolData_Cute.ToString());
        PlayerPrefs.SetString("Char_N_" + get_BackTraineeNum + "_pretty", IdolData_Pretty.ToString());
        PlayerPrefs.SetString("Char_N_" + get_BackTraineeNum + "_sexy", IdolData_Sexy.ToString());
    }
}
