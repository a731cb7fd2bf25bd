/*
 * Grants one event hair or clothing item that was picked elsewhere and stored in the static fields
 * of HAIR_CLO_PAC_product. Start resets the selection type to 0 and fills the title and info text
 * from the stored language code, and OK_Btn later sends type 1 down the hair path and type 2 down
 * the clothing path. Each path scans the inventory slots kept in PlayerPrefs. A duplicate raises
 * the item's four stat strings and those of every idol wearing it, while a new item is appended,
 * flagged as new for its style and gender, and reported to Main_controll. OK_Btn then spawns a
 * notification, resets the timed reward keys and destroys the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class EVENTHAIR_SELECT : MonoBehaviour
{
    private void Start()
    {
        // The language code is stored in a static field and is read before any branch below, so
        // every title and info choice in this method follows it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // With the type at 0, OK_Btn does nothing until another script sets it to 1 or 2.
        HAIR_CLO_PAC_product.Select_ItemType = 0;

        // These title checks are separate ifs, but they test distinct codes, so at most one of
        // them assigns Title; a code outside "1" to "9" leaves the prefab's text in place.
        if (setting_controll.lang_int == "1")
        {
            Title.text = string.Format("아이템 선택");
        }

        // The non-short-circuit | is harmless here because every operand is a plain comparison;
        // codes "2", "7", "8", "9" and "3" all get the same title.
        if (setting_controll.lang_int == "2" | setting_controll.lang_int == "7" | setting_controll.lang_int == "8" | setting_controll.lang_int == "9")
        {
            Title.text = string.Format("Select Item");
        }

        if (setting_controll.lang_int == "3")
        {
            Title.text = string.Format("Select Item");
        }

        if (setting_controll.lang_int == "4")
        {
            Title.text = string.Format("アイテム選択");
        }

        if (setting_controll.lang_int == "5")
        {
            Title.text = string.Format("选定项目");
        }

        if (setting_controll.lang_int == "6")
        {
            Title.text = string.Format("選定項目");
        }

        // The info line has only two variants: code "1" gets the first, and any other code,
        // unknown ones included, gets the second.
        if (setting_controll.lang_int == "1")
        {
            Info_t.text = string.Format(">> W 아이템은 걸그룹, M 아이템은 보이그룹을 선택 했을 때 << \n인벤토리에서 확인할 수 있습니다.");
        }
        else
        {
            Info_t.text = string.Format("If you choose a W item/M item You can confirm \nwhen you are choosing a Girlgroup/BoyGroup. ");
        }
    }

    /// <summary>
    /// Any nonzero type runs the notification and timer reset, but only 1 and 2 grant an item, so a
    /// value such as 3 closes the panel without changing the inventory.
    /// </summary>
    public void OK_Btn()
    {
        if (HAIR_CLO_PAC_product.Select_ItemType != 0)
        { // 0 은 아무것도 선택 X

            if (HAIR_CLO_PAC_product.Select_ItemType == 1)
            { // 1은 헤어 
                CheckHair();
            }

            if (HAIR_CLO_PAC_product.Select_ItemType == 2)
            { // 2는 의상
                CheckClo();
            }

            // The notification index is assigned before Notification instantiates the prefab.
            notification_controll.notifi_N = 37;
            // Notification ends in Exit_Btn, and Unity defers Destroy until the end of the frame,
            // so the PlayerPrefs writes and the call below still run in this call.
            Notification();

            // 타임 리워드 보상 초기화
            PlayerPrefs.SetInt("time_first_check_pickhair", 0);
            PlayerPrefs.SetInt("fill_int_pickhair", 0);
            // GameObject.Find returns null when no object has this name, and GetComponent on null
            // then throws, so the event_get_hair clone must exist when OK is pressed.
            GameObject.Find("event_get_hair(Clone)").GetComponent<Event_get_hair>().start_2();
        }
    }

    public void Notification()
    {

        // Noti_r holds the prefab asset and is used only to copy its local position and scale onto
        // the new instance.
        Noti_r = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        Noti = Instantiate(Resources.Load("Prefab/NOTIFICATION") as GameObject);
        // SetParent keeps the world position by default, which changes the local transform, so the
        // next two lines restore the prefab's local position and scale under Main_panel.
        Noti.transform.SetParent(GameObject.Find("Main_panel").transform);
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale;
        Exit_Btn();
    }


    /// <summary>
    /// Walks the slots MyHair_0 to MyHair_(NumOfHair-1) and stops at the first match. For example,
    /// if NumOfHair is 3 and the slots hold 5, 12 and 40, choosing 12 matches at i = 1, so
    /// PlusHairData runs and the method returns. Choosing 7 finishes the loop, and ResultNewHair
    /// stores it in slot 3.
    /// </summary>
    public void CheckHair()
    {
        ResultHair_N = HAIR_CLO_PAC_product.SelectEventHair_N;

        // The two checks together cover every int: 280 gives "m" and 281 gives "f". ProductGender
        // is later read by CheckHairType and SetInvenNotice.
        if (ResultHair_N < 281)
        {/// 여자아이템 281 , 남자는 471
            ProductGender = "m"; // 포함 되는 구간이니까 m이다
        }
        if (ResultHair_N >= 281)
        {
            ProductGender = "f"; // m의 반대
        }

        // The count is reloaded from PlayerPrefs rather than taken from the static field, so the
        // scan and the append in ResultNewHair both use the saved value.
        Inventory.NumOfHair = PlayerPrefs.GetInt("NumOfHair");

        if (Inventory.NumOfHair > 0)
        {
            for (int i = 0; i < Inventory.NumOfHair; i++)
            {
                int _MyHairNum = PlayerPrefs.GetInt("MyHair_" + i);

                if (_MyHairNum == ResultHair_N)
                {
                    GotoResultHair = false;
                    PlusHairData();
                    return;
                }
                else
                {
                    GotoResultHair = true;
                }
            }

            // The loop reaches this point only when no slot matched, and in that case every pass
            // set the flag to true.
            if (GotoResultHair == true)
            {
                ResultNewHair();
            }
        }
        else
        {
            GotoResultHair = true;
            ResultNewHair();
        }
    }

    /// <summary>
    /// Adds the per-item bonus at index ResultHair_N of the MainPlayerprefs.BHD arrays to the
    /// hair's own four stored stats, then to the stats of every idol whose equipped hair ID equals
    /// this hair's ID. For example, a stored cool value of "10" and a BHD_cool entry of 3 save
    /// "13". int.Parse throws on an empty or non-numeric stored string, so each stat key must
    /// already hold a number.
    /// </summary>
    public void PlusHairData()
    {

        // 주어진 해당 헤어의 능력
        string resultHair_HD_cool = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_cool");
        string resultHair_HD_cute = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_cute");
        string resultHair_HD_pretty = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_pretty");
        string resultHair_HD_sexy = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_sexy");

        // 추가될 능력치
        int _h_cool = int.Parse(resultHair_HD_cool) + MainPlayerprefs.BHD_cool[ResultHair_N];
        result_hair_cool = _h_cool.ToString();

        int _h_cute = int.Parse(resultHair_HD_cute) + MainPlayerprefs.BHD_cute[ResultHair_N];
        result_hair_cute = _h_cute.ToString();

        int _h_pretty = int.Parse(resultHair_HD_pretty) + MainPlayerprefs.BHD_pretty[ResultHair_N];
        result_hair_pretty = _h_pretty.ToString();

        int _h_sexy = int.Parse(resultHair_HD_sexy) + MainPlayerprefs.BHD_sexy[ResultHair_N];
        result_hair_sexy = _h_sexy.ToString();

        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_cool", result_hair_cool);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_cute", result_hair_cute);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_pretty", result_hair_pretty);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_sexy", result_hair_sexy);

        // The member count is reread for each group m below, so every group uses its own bound.
        int _NumOfIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        // Idols are matched by this ID string, not by the numeric index ResultHair_N.
        string _EventHairID = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_HairID");

        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");

        // Every member slot of every group is visited, so an idol wearing the hair gains the bonus
        // wherever it belongs; each member slot holds the idol number string used to build the
        // IdolHair and Char_N keys.
        for (int m = 0; m < manage_company.NumOfGroups; m++)
        {
            _NumOfIdols = PlayerPrefs.GetInt("NumofIdols_" + m);
            for (int n = 0; n < _NumOfIdols; ++n)
            {
                string _NowIdol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + m + "_" + n);

                string _IdolHair = PlayerPrefs.GetString("IdolHair" + _NowIdol_N);

                // 아이돌이 입고 있는 넘버가 획득한 넘버와 일치하면 해당 캐릭터에만 먹을때 아이들 능력치 업데이트
                if (_IdolHair == _EventHairID)
                {
                    string resultChar_HD_cool = PlayerPrefs.GetString("Char_N_" + _NowIdol_N + "_cool");
                    string resultChar_HD_cute = PlayerPrefs.GetString("Char_N_" + _NowIdol_N + "_cute");
                    string resultChar_HD_pretty = PlayerPrefs.GetString("Char_N_" + _NowIdol_N + "_pretty");
                    string resultChar_HD_sexy = PlayerPrefs.GetString("Char_N_" + _NowIdol_N + "_sexy");

                    // Idol stats are parsed and summed as long while item stats use int, so idol
                    // totals can grow past the int range.
                    long _c_cool = long.Parse(resultChar_HD_cool) + MainPlayerprefs.BHD_cool[ResultHair_N];
                    long _c_cute = long.Parse(resultChar_HD_cute) + MainPlayerprefs.BHD_cute[ResultHair_N];
                    long _c_pretty = long.Parse(resultChar_HD_pretty) + MainPlayerprefs.BHD_pretty[ResultHair_N];
                    long _c_sexy = long.Parse(resultChar_HD_sexy) + MainPlayerprefs.BHD_sexy[ResultHair_N];

                    // 계산식을 stirng으로 변환후 저장  
                    PlayerPrefs.SetString("Char_N_" + _NowIdol_N + "_cool", _c_cool.ToString());
                    PlayerPrefs.SetString("Char_N_" + _NowIdol_N + "_cute", _c_cute.ToString());
                    PlayerPrefs.SetString("Char_N_" + _NowIdol_N + "_pretty", _c_pretty.ToString());
                    PlayerPrefs.SetString("Char_N_" + _NowIdol_N + "_sexy", _c_sexy.ToString());
                }
            }
        }
    }

    /// <summary>
    /// Splits the hair's ID with sp and reads the second token, so the ID must yield at least two
    /// parts or the index throws. The token "co", "ct", "p" or "s" sets the matching new-item flag
    /// for the current ProductGender to 1. For example, "ct" with gender "f" sets NewHair_Cute_f.
    /// Any other token leaves every flag unchanged.
    /// </summary>
    public void CheckHairType()
    {
        string HairID = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_HairID");
        string[] HairID2 = HairID.Split(sp);

        if (ProductGender == "m")
        {
            if (HairID2[1] == "co")
            {
                PlayerPrefs.SetInt("NewHair_Cool_m", 1);
                // Reading the key back returns the 1 just written, which keeps the field equal to
                // the saved flag.
                NewHair_Cool_m = PlayerPrefs.GetInt("NewHair_Cool_m");
            }
            if (HairID2[1] == "ct")
            {
                PlayerPrefs.SetInt("NewHair_Cute_m", 1);
                NewHair_Cute_m = PlayerPrefs.GetInt("NewHair_Cute_m");
            }
            if (HairID2[1] == "p")
            {
                PlayerPrefs.SetInt("NewHair_Pretty_m", 1);
                NewHair_Pretty_m = PlayerPrefs.GetInt("NewHair_Pretty_m");
            }
            if (HairID2[1] == "s")
            {
                PlayerPrefs.SetInt("NewHair_Sexy_m", 1);
                NewHair_Sexy_m = PlayerPrefs.GetInt("NewHair_Sexy_m");
            }
        }
        if (ProductGender == "f")
        {
            if (HairID2[1] == "co")
            {
                PlayerPrefs.SetInt("NewHair_Cool_f", 1);
                NewHair_Cool_f = PlayerPrefs.GetInt("NewHair_Cool_f");
            }
            if (HairID2[1] == "ct")
            {
                PlayerPrefs.SetInt("NewHair_Cute_f", 1);
                NewHair_Cute_f = PlayerPrefs.GetInt("NewHair_Cute_f");
            }
            if (HairID2[1] == "p")
            {
                PlayerPrefs.SetInt("NewHair_Pretty_f", 1);
                NewHair_Pretty_f = PlayerPrefs.GetInt("NewHair_Pretty_f");
            }
            if (HairID2[1] == "s")
            {
                PlayerPrefs.SetInt("NewHair_Sexy_f", 1);
                NewHair_Sexy_f = PlayerPrefs.GetInt("NewHair_Sexy_f");
            }
        }
    }


    /// <summary>
    /// The count equals the next free slot, because slots 0 to count-1 are in use: with a count of
    /// 3 the hair goes to MyHair_3 and the count becomes 4. The write must come before the
    /// increment, or a slot would be skipped.
    /// </summary>
    public void ResultNewHair()
    {
        PlayerPrefs.SetInt("MyHair_" + Inventory.NumOfHair, ResultHair_N);

        Inventory.NumOfHair = Inventory.NumOfHair + 1;
        PlayerPrefs.SetInt("NumOfHair", Inventory.NumOfHair);

        // CheckHairType and SetInvenNotice both rely on the ProductGender that CheckHair has just
        // set.
        CheckHairType();
        SetInvenNotice();
    }


    /// <summary>
    /// Follows the same steps as CheckHair with the MyClo slots and NumOfClo, except that the count
    /// is loaded before the item index is read.
    /// </summary>
    public void CheckClo()
    {

        Inventory.NumOfClo = PlayerPrefs.GetInt("NumOfClo");

        ResultClo_N = HAIR_CLO_PAC_product.SelectEventClo_N; // Event_get_Hair 에서 활용

        // The same split as for hair: an index below 281 is "m", and 281 or above is "f".
        if (ResultClo_N < 281)
        {/// 여자아이템 281 , 남자는 471
            ProductGender = "m"; // 포함 되는 구간이니까 m이다
        }
        if (ResultClo_N >= 281)
        {
            ProductGender = "f"; // m의 반대
        }

        if (Inventory.NumOfClo > 0)
        {
            for (int a = 0; a < Inventory.NumOfClo; a++)
            {

                int _MyCloNum = PlayerPrefs.GetInt("MyClo_" + a);

                if (_MyCloNum == ResultClo_N)
                {
                    GotoResultClo = false;
                    PlusCloData();
                    return;
                }
                else
                {
                    GotoResultClo = true;
                }
            }

            // This is reached only after a full pass without a match, so an item that is not yet
            // owned is appended exactly once.
            if (GotoResultClo == true)
            {
                ResultNewClo();
            }
        }
        else
        {
            GotoResultClo = true;
            ResultNewClo();
        }
    }

    /// <summary>
    /// Follows the same steps as PlusHairData with the MainPlayerprefs.BAD arrays and the Clo_N
    /// keys. For example, a stored cute value of "4" and a BAD_cute entry of 2 save "6".
    /// </summary>
    public void PlusCloData()
    {

        // 획득된, int 값을 string으로 바꾸기

        string resultClo_HD_cool = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cool");
        string resultClo_HD_cute = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cute");
        string resultClo_HD_pretty = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_pretty");
        string resultClo_HD_sexy = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_sexy");

        // 계산식
        int _c_cool = int.Parse(resultClo_HD_cool) + MainPlayerprefs.BAD_cool[ResultClo_N];
        result_clo_cool = _c_cool.ToString();

        int _c_cute = int.Parse(resultClo_HD_cute) + MainPlayerprefs.BAD_cute[ResultClo_N];
        result_clo_cute = _c_cute.ToString();

        int _c_pretty = int.Parse(resultClo_HD_pretty) + MainPlayerprefs.BAD_pretty[ResultClo_N];
        result_clo_pretty = _c_pretty.ToString();

        int _c_sexy = int.Parse(resultClo_HD_sexy) + MainPlayerprefs.BAD_sexy[ResultClo_N];
        result_clo_sexy = _c_sexy.ToString();

        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cool", result_clo_cool);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cute", result_clo_cute);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_pretty", result_clo_pretty);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_sexy", result_clo_sexy);

        // As with hair, each group's own member count bounds its loop.
        int _NumOfIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        // Idols are matched when their IdolClo value equals this clothing ID string.
        string _EventCloID = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_CloID");

        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");

        for (int m = 0; m < manage_company.NumOfGroups; m++)
        {
            _NumOfIdols = PlayerPrefs.GetInt("NumofIdols_" + m);
            for (int n = 0; n < _NumOfIdols; ++n)
            {
                string _NowIdol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + m + "_" + n);

                string _IdolClo = PlayerPrefs.GetString("IdolClo" + _NowIdol_N);

                // 아이돌이 입고 있는 넘버가 획득한 넘버와 일치하면 해당 캐릭터에만 먹을때 아이들 능력치 업데이트
                if (_IdolClo == _EventCloID)
                {
                    string resultChar_CD_cool = PlayerPrefs.GetString("Char_N_" + _NowIdol_N + "_cool");
                    string resultChar_CD_cute = PlayerPrefs.GetString("Char_N_" + _NowIdol_N + "_cute");
                    string resultChar_CD_pretty = PlayerPrefs.GetString("Char_N_" + _NowIdol_N + "_pretty");
                    string resultChar_CD_sexy = PlayerPrefs.GetString("Char_N_" + _NowIdol_N + "_sexy");

                    // As with hair, idol totals are summed as long.
                    long _ch_cool = long.Parse(resultChar_CD_cool) + MainPlayerprefs.BAD_cool[ResultClo_N];
                    long _ch_cute = long.Parse(resultChar_CD_cute) + MainPlayerprefs.BAD_cute[ResultClo_N];
                    long _ch_pretty = long.Parse(resultChar_CD_pretty) + MainPlayerprefs.BAD_pretty[ResultClo_N];
                    long _ch_sexy = long.Parse(resultChar_CD_sexy) + MainPlayerprefs.BAD_sexy[ResultClo_N];

                    // 계산식을 stirng으로 변환후 저장  
                    PlayerPrefs.SetString("Char_N_" + _NowIdol_N + "_cool", _ch_cool.ToString());
                    PlayerPrefs.SetString("Char_N_" + _NowIdol_N + "_cute", _ch_cute.ToString());
                    PlayerPrefs.SetString("Char_N_" + _NowIdol_N + "_pretty", _ch_pretty.ToString());
                    PlayerPrefs.SetString("Char_N_" + _NowIdol_N + "_sexy", _ch_sexy.ToString());
                }
            }
        }
    }

    /// <summary>
    /// Uses the same second-token rule as CheckHairType but sets the NewClo flags; an ID with fewer
    /// than two parts throws, and an unknown token sets nothing.
    /// </summary>
    public void CheckCloType()
    {
        string CloID = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_CloID");
        string[] CloID2 = CloID.Split(sp);

        if (ProductGender == "m")
        {
            if (CloID2[1] == "co")
            {
                PlayerPrefs.SetInt("NewClo_Cool_m", 1);
                NewClo_Cool_m = PlayerPrefs.GetInt("NewClo_Cool_m");
            }
            if (CloID2[1] == "ct")
            {
                PlayerPrefs.SetInt("NewClo_Cute_m", 1);
                NewClo_Cute_m = PlayerPrefs.GetInt("NewClo_Cute_m");
            }
            if (CloID2[1] == "p")
            {
                PlayerPrefs.SetInt("NewClo_Pretty_m", 1);
                NewClo_Pretty_m = PlayerPrefs.GetInt("NewClo_Pretty_m");
            }
            if (CloID2[1] == "s")
            {
                PlayerPrefs.SetInt("NewClo_Sexy_m", 1);
                NewClo_Sexy_m = PlayerPrefs.GetInt("NewClo_Sexy_m");
            }
        }
        if (ProductGender == "f")
        {
            if (CloID2[1] == "co")
            {
                PlayerPrefs.SetInt("NewClo_Cool_f", 1);
                NewClo_Cool_f = PlayerPrefs.GetInt("NewClo_Cool_f");
            }
            if (CloID2[1] == "ct")
            {
                PlayerPrefs.SetInt("NewClo_Cute_f", 1);
                NewClo_Cute_f = PlayerPrefs.GetInt("NewClo_Cute_f");
            }
            if (CloID2[1] == "p")
            {
                PlayerPrefs.SetInt("NewClo_Pretty_f", 1);
                NewClo_Pretty_f = PlayerPrefs.GetInt("NewClo_Pretty_f");
            }
            if (CloID2[1] == "s")
            {
                PlayerPrefs.SetInt("NewClo_Sexy_f", 1);
                NewClo_Sexy_f = PlayerPrefs.GetInt("NewClo_Sexy_f");
            }
        }
    }

    /// <summary>
    /// The item is written to MyClo at the current count before the increment: with a count of 0 it
    /// goes to MyClo_0 and the count becomes 1.
    /// </summary>
    public void ResultNewClo()
    {
        PlayerPrefs.SetInt("MyClo_" + Inventory.NumOfClo, ResultClo_N);

        Inventory.NumOfClo = Inventory.NumOfClo + 1;
        PlayerPrefs.SetInt("NumOfClo", Inventory.NumOfClo);

        CheckCloType();
        SetInvenNotice();
    }

    /// <summary>
    /// Sets the saved inventory notice flag for the item's gender, mirrors it into a field, and
    /// then asks Main_controll on Main_panel to refresh its own notice. Only the "m" branch logs.
    /// </summary>
    public void SetInvenNotice()
    {
        if (ProductGender == "m")
        {
            PlayerPrefs.SetInt("InvenNotice_m", 1);
            InvenNotice_m = PlayerPrefs.GetInt("InvenNotice_m");

            Debug.Log("NEW ITEM");
        }
        if (ProductGender == "f")
        {
            PlayerPrefs.SetInt("InvenNotice_f", 1);
            InvenNotice_f = PlayerPrefs.GetInt("InvenNotice_f");
        }

        // This call runs for either gender and needs Main_panel to exist, since Find returns null
        // otherwise.
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetInvenNotice();
    }

    /// <summary>
    /// Destroys the whole panel object, not just this component; Notification calls this after
    /// spawning its prefab.
    /// </summary>
    public void Exit_Btn()
    {
        Destroy(this.gameObject);
    }
}
