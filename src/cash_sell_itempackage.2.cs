/*
 * Grants an item package. It adds 1000 to Money_controll.alone and 40 to a quest point counter,
 * raising the quest notice once the counter reaches its max. It then adds two copies of each of
 * the hair and clothing item numbers 226 to 235 to the stored inventories. The item being handled
 * is passed through the shared fields ResultHair_N and ResultClo_N, not as arguments, so each
 * field must be set before CheckHair or CheckClo runs. A copy is either appended to the inventory
 * list or, if already owned, adds the item's base stats to its stored stats and to every idol
 * wearing it.
 */
using UnityEngine;

public partial class cash_sell_itempackage : MonoBehaviour {



    public void Start()
    {
        // Reads the idol count of the currently selected group; GetInt gives 0 if that key was
        // never saved.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_"+IdolGroup.NowGroup_N);

    }

    public void GetItemPackage()
    {
        Money_controll.alone = Money_controll.alone + 1000;
        Money_controll.G_controll();
        
        

        // The counter is reloaded from PlayerPrefs first, so any stale static value is replaced.
        // For example, a stored 25 becomes 65, is saved, and is read back.
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0);
        QUEST.TQ_5_Fancy_pt = QUEST.TQ_5_Fancy_pt + 40;
        PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0);

        // The max defaults to 10 when unsaved, so with no saved progress one package (0 + 40 = 40)
        // already reaches it.
        QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10);

        if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max)
        {
            // Quest_Tq is set to 1 on every package bought after the max is reached, not only the
            // first.
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

        


        Buy_2_Hair();
        Buy_2_Clo();
        CheckHairType();
        CheckCloType();
        SetInvenNotice();
    }

    public void Buy_2_Hair()
    {
        
        // The outer loop covers the ten numbers 226 to 235, and the inner loop checks each one
        // twice. On a fresh inventory, the first pass for 226 appends it. The second pass then
        // finds it and calls PlusHairData. So an unowned item ends with one inventory entry and
        // one stat increase, while an owned item gets two increases.
        for(int nnn=0; nnn < 10; nnn++)
        {
            ResultHair_N = (226 + nnn);
            for (int kk = 0; kk < 2; kk++)
            {
                CheckHair();
            }
        }
    }
    public void Buy_2_Clo()
    {

        // Same two-pass scheme as Buy_2_Hair, over clothing numbers 226 to 235.
        for (int nnn = 0; nnn < 10; nnn++)
        {
            ResultClo_N = (226 + nnn);
            for (int kk = 0; kk < 2; kk++)
            {
                CheckClo();
            }
        }
    }


    /// <summary>
    /// Loads the hair count from PlayerPrefs and scans MyHair_0 to MyHair_(count-1) for
    /// ResultHair_N. The first match calls PlusHairData and returns. Every non-matching slot sets
    /// GotoResultHair to true, so finishing the loop means there was no match and the item is
    /// appended. A count of 0 appends straight away.
    /// </summary>
    public void CheckHair()
    {
        Inventory.NumOfHair = PlayerPrefs.GetInt("NumOfHair");

        if (Inventory.NumOfHair > 0)
        {
            
                int _numOfHair;
                for (int i = 0; i < Inventory.NumOfHair; i++)
                {
                    _numOfHair = PlayerPrefs.GetInt("MyHair_" + i);

                    if (_numOfHair == ResultHair_N)
                {
                    GotoResultHair = false;
                    PlusHairData();
                    return;
                    }
                    else
                        GotoResultHair = true;
                }

                //인벤이 없으면 만든다.
                if (GotoResultHair == true)
                    ResultNewHair();
        }

        else
        {
            GotoResultHair = true;
            ResultNewHair();
        }
    }

    

    
    public void PlusHairData()
    {
        // Item stats are kept as strings. Each of the four is parsed, increased by the item's base
        // value from the BHD tables at index ResultHair_N, and saved back. For example, a stored
        // cool of "12" with a base of 5 becomes "17".
        string temp_ = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_cool");
        string temp_2 = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_cute");
        string temp_3 = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_pretty");
        string temp_4 = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_sexy");

        //아이템이 가지고 있던 프로퍼티 사용자 값이랑 플러스
        int result_hair_cool_a = int.Parse(temp_) + MainPlayerprefs.BHD_cool[ResultHair_N];
        result_hair_cool = result_hair_cool_a.ToString();
        int result_hair_cute_a = int.Parse(temp_2) + MainPlayerprefs.BHD_cute[ResultHair_N];
        result_hair_cute = result_hair_cute_a.ToString();
        int result_hair_pretty_a = int.Parse(temp_3) + MainPlayerprefs.BHD_pretty[ResultHair_N];
        result_hair_pretty = result_hair_pretty_a.ToString();
        int result_hair_sexy_a = int.Parse(temp_4) + MainPlayerprefs.BHD_sexy[ResultHair_N];
        result_hair_sexy = result_hair_sexy_a.ToString();


        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_cool", result_hair_cool);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_cute", result_hair_cute);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_pretty", result_hair_pretty);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_sexy", result_hair_sexy);


        //멤버들에게도 추가가 되어야 한다.......


        string HairID1 = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_HairID");
        // Walks every member of every group and compares the member's IdolHair value with the
        // item's HairID. Each match gets the same base values added to its Char_N stats, parsed as
        // long. Because Buy_2_Hair can call this twice per item, a wearer can gain the values
        // twice.
        for (int i = 0; i < manage_company.NumOfGroups; i++)
        {
            int groupIdols = PlayerPrefs.GetInt("NumofIdols_" + i);
            for (int j = 0; j < groupIdols; j++)
            {
                string MemberNum = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
                string MemberHairID = PlayerPrefs.GetString("IdolHair" + MemberNum);

                if (MemberHairID == HairID1)
                {
                    string M_temp_cool = PlayerPrefs.GetString("Char_N_" + MemberNum + "_cool");
                    string M_temp_cute = PlayerPrefs.GetString("Char_N_" + MemberNum + "_cute");
                    string M_temp_pretty = PlayerPrefs.GetString("Char_N_" + MemberNum + "_pretty");
                    string M_temp_sexy = PlayerPrefs.GetString("Char_N_" + MemberNum + "_sexy");

                    PlayerPrefs.SetString("Char_N_" + MemberNum + "_cool", (long.Parse(M_temp_cool) + MainPlayerprefs.BHD_cool[ResultHair_N]).ToString());

                    PlayerPrefs.SetString("Char_N_" + MemberNum + "_cute", (long.Parse(M_temp_cute) + MainPlayerprefs.BHD_cute[ResultHair_N]).ToString());

                    PlayerPrefs.SetString("Char_N_" + MemberNum + "_pretty", (long.Parse(M_temp_pretty) + MainPlayerprefs.BHD_pretty[ResultHair_N]).ToString());

                    PlayerPrefs.SetString("Char_N_" + MemberNum + "_sexy", (long.Parse(M_temp_sexy) + MainPlayerprefs.BHD_sexy[ResultHair_N]).ToString());

                }

            }
        }



    }

    public void CheckHairType()
    {
        // Each of the eight NewHair keys is written as 1 before being read back, so every field
        // ends at 1.
        PlayerPrefs.SetInt("NewHair_Cool_m", 1);
        NewHair_Cool_m = PlayerPrefs.GetInt("NewHair_Cool_m");
        PlayerPrefs.SetInt("NewHair_Cute_m", 1);
        NewHair_Cute_m = PlayerPrefs.GetInt("NewHair_Cute_m");
        PlayerPrefs.SetInt("NewHair_Pretty_m", 1);
        NewHair_Pretty_m = PlayerPrefs.GetInt("NewHair_Pretty_m");
        PlayerPrefs.SetInt("NewHair_Sexy_m", 1);
        NewHair_Sexy_m = PlayerPrefs.GetInt("NewHair_Sexy_m");
        PlayerPrefs.SetInt("NewHair_Cool_f", 1);
        NewHair_Cool_f = PlayerPrefs.GetInt("NewHair_Cool_f");
        PlayerPrefs.SetInt("NewHair_Cute_f", 1);
        NewHair_Cute_f = PlayerPrefs.GetInt("NewHair_Cute_f");
        PlayerPrefs.SetInt("NewHair_Pretty_f", 1);
        NewHair_Pretty_f = PlayerPrefs.GetInt("NewHair_Pretty_f");
        PlayerPrefs.SetInt("NewHair_Sexy_f", 1);
        NewHair_Sexy_f = PlayerPrefs.GetInt("NewHair_Sexy_f");
    }


    /// <summary>
    /// Writes at index NumOfHair, which is the next free slot, then increments and saves the count.
    /// It relies on CheckHair having just loaded Inventory.NumOfHair from PlayerPrefs.
    /// </summary>
    public void ResultNewHair()
    {
        //소유리스트로 인벤토리에 넣는다.
        PlayerPrefs.SetInt("MyHair_" + Inventory.NumOfHair, ResultHair_N);
        Inventory.NumOfHair = Inventory.NumOfHair + 1;
        PlayerPrefs.SetInt("NumOfHair", Inventory.NumOfHair);
    }
    public void SetInvenNotice()
    {
        // Both notice keys are set to 1 and copied into FancyShop, and Main_controll is then asked
        // to update its inventory notice.
        PlayerPrefs.SetInt("InvenNotice_m", 1);
        FancyShop.InvenNotice_m = PlayerPrefs.GetInt("InvenNotice_m");

        PlayerPrefs.SetInt("InvenNotice_f", 1);
        FancyShop.InvenNotice_f = PlayerPrefs.GetInt("InvenNotice_f");
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetInvenNotice();
    }


    /// <summary>
    /// Mirrors CheckHair, using the MyClo_ list, NumOfClo and GotoResultClo.
    /// </summary>
    public void CheckClo()
    {
        Inventory.NumOfClo = PlayerPrefs.GetInt("NumOfClo");

        if (Inventory.NumOfClo > 0)
        {

            int _numOfClo;
            for (int i = 0; i < Inventory.NumOfClo; i++)
            {
                _numOfClo = PlayerPrefs.GetInt("MyClo_" + i);

                if (_numOfClo == ResultClo_N)
                {
                    GotoResultClo = false;
                    PlusCloData();
                    return;
                }
                else
                    GotoResultClo = true;
            }

            //인벤이 없으면 만든다.
            if (GotoResultClo == true)
                ResultNewClo();
        }

        else
        {
            GotoResultClo = true;
            ResultNewClo();
        }
    }



    public void PlusCloData()
    {
        // Mirrors PlusHairData for clothing. It adds the BAD table values at index ResultClo_N to
        // the item's stats and to each member whose IdolClo value equals the item's CloID.
        string temp_ = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cool");
        string temp_2 = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cute");
        string temp_3 = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_pretty");
        string temp_4 = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_sexy");

        //아이템이 가지고 있던 프로퍼티 사용자 값이랑 플러스
        int result_clo_cool_a = int.Parse(temp_) + MainPlayerprefs.BAD_cool[ResultClo_N];
        result_clo_cool = result_clo_cool_a.ToString();
        int result_clo_cute_a = int.Parse(temp_2) + MainPlayerprefs.BAD_cute[ResultClo_N];
        result_clo_cute = result_clo_cute_a.ToString();
        int result_clo_pretty_a = int.Parse(temp_3) + MainPlayerprefs.BAD_pretty[ResultClo_N];
        result_clo_pretty = result_clo_pretty_a.ToString();
        int result_clo_sexy_a = int.Parse(temp_4) + MainPlayerprefs.BAD_sexy[ResultClo_N];
        result_clo_sexy = result_clo_sexy_a.ToString();


        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cool", result_clo_cool);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cute", result_clo_cute);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_pretty", result_clo_pretty);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_sexy", result_clo_sexy);


        //멤버들에게도 추가가 되어야 한다.......


        string CloID1 = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_CloID");
        for (int i = 0; i < manage_company.NumOfGroups; i++)
        {
            int groupIdols = PlayerPrefs.GetInt("NumofIdols_" + i);
            for (int j = 0; j < groupIdols; j++)
            {
                string MemberNum = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
                string MemberCloID = PlayerPrefs.GetString("IdolClo" + MemberNum);

                if (MemberCloID == CloID1)
                {
                    string M_temp_cool = PlayerPrefs.GetString("Char_N_" + MemberNum + "_cool");
                    string M_temp_cute = PlayerPrefs.GetString("Char_N_" + MemberNum + "_cute");
                    string M_temp_pretty = PlayerPrefs.GetString("Char_N_" + MemberNum + "_pretty");
                    string M_temp_sexy = PlayerPrefs.GetString("Char_N_" + MemberNum + "_sexy");

                    PlayerPrefs.SetString("Char_N_" + MemberNum + "_cool", (long.Parse(M_temp_cool) + MainPlayerprefs.BAD_cool[ResultClo_N]).ToString());

                    PlayerPrefs.SetString("Char_N_" + MemberNum + "_cute", (long.Parse(M_temp_cute) + MainPlayerprefs.BAD_cute[ResultClo_N]).ToString());

                    PlayerPrefs.SetString("Char_N_" + MemberNum + "_pretty", (long.Parse(M_temp_pretty) + MainPlayerprefs.BAD_pretty[ResultClo_N]).ToString());

                    PlayerPrefs.SetString("Char_N_" + MemberNum + "_sexy", (long.Parse(M_temp_sexy) + MainPlayerprefs.BAD_sexy[ResultClo_N]).ToString());

                }

            }
        }



    }

    public void CheckCloType()
    {
        // Like CheckHairType, this leaves all eight NewClo keys and their fields at 1.
        PlayerPrefs.SetInt("NewClo_Cool_m", 1);
        NewClo_Cool_m = PlayerPrefs.GetInt("NewClo_Cool_m");
        PlayerPrefs.SetInt("NewClo_Cute_m", 1);
        NewClo_Cute_m = PlayerPrefs.GetInt("NewClo_Cute_m");
        PlayerPrefs.SetInt("NewClo_Pretty_m", 1);
        NewClo_Pretty_m = PlayerPrefs.GetInt("NewClo_Pretty_m");
        PlayerPrefs.SetInt("NewClo_Sexy_m", 1);
        NewClo_Sexy_m = PlayerPrefs.GetInt("NewClo_Sexy_m");
        PlayerPrefs.SetInt("NewClo_Cool_f", 1);
        NewClo_Cool_f = PlayerPrefs.GetInt("NewClo_Cool_f");
        PlayerPrefs.SetInt("NewClo_Cute_f", 1);
        NewClo_Cute_f = PlayerPrefs.GetInt("NewClo_Cute_f");
        PlayerPrefs.SetInt("NewClo_Pretty_f", 1);
        NewClo_Pretty_f = PlayerPrefs.GetInt("NewClo_Pretty_f");
        PlayerPrefs.SetInt("NewClo_Sexy_f", 1);
        NewClo_Sexy_f = PlayerPrefs.GetInt("NewClo_Sexy_f");
    }


    /// <summary>
    /// Appends at the next free slot, NumOfClo, then increments and saves the count, as
    /// ResultNewHair does for hair.
    /// </summary>
    public void ResultNewClo()
    {
        //소유리스트로 인벤토리에 넣는다.
        PlayerPrefs.SetInt("MyClo_" + Inventory.NumOfClo, ResultClo_N);
        Inventory.NumOfClo = Inventory.NumOfClo + 1;
        PlayerPrefs.SetInt("NumOfClo", Inventory.NumOfClo);
    }



}
