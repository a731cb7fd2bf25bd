/*
 * Runs a contest and limited-edition hair and clothing shop panel and records each purchase in
 * PlayerPrefs. Start localizes the labels, opens the contest tab and shows the saved holiday-point
 * total; the woman, man and contest buttons switch scroll views and set SelectGenderItem to 0, 1
 * or 3. A purchase enters through CheckHair or CheckClo, which expect ResultHair_N or ResultClo_N
 * to already hold the bought item's index. Both bump a shared quest counter, then look for the
 * item in the owned list. A repeat purchase adds bonus stats to the item and to every idol wearing
 * it; a new one is appended to the inventory and raises new-item and inventory notices for the
 * current gender selection.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public partial class HAIR_CLO_PAC_2 : MonoBehaviour
{
    /// <summary>
    /// Re-reads the point total from PlayerPrefs into the shared static and the label; a missing
    /// key reads as 0.
    /// </summary>
    public void x_mas_point_renew()     
    {
        event_x_mas.x_mas_point = PlayerPrefs.GetInt("x_mas_point");
        point.text = string.Format("{0}", event_x_mas.x_mas_point);
    }

    /// <summary>
    /// The language code must be loaded before CustomProcess_2 and the data lookups below, because
    /// every localized string is picked by indexing a text row with setting_controll.lang_int.
    /// </summary>
    void Start()
    {   
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Caches the in-app controller on this object and refreshes price labels before the
        // contest tab is opened as the default view.
        _InApp_controller = GetComponent<InApp_controller>();
        GetComponent<InApp_controller>().SetPriceText();
        Btn_Select_CONTEST();

        // Each title is a row of text_controll.data, indexed by the language code string read at
        // the top of Start.
        contest_t.text = string.Format("{0}", (string)text_controll.data[1723][setting_controll.lang_int]);
        woman_t.text = string.Format("{0}", (string)text_controll.data[420][setting_controll.lang_int]);
        man_t.text = string.Format("{0}", (string)text_controll.data[419][setting_controll.lang_int]);

        GroupTitle[0].text = string.Format("{0}", (string)text_controll.data[1725][setting_controll.lang_int]);
        GroupTitle[1].text = string.Format("{0}", (string)text_controll.data[1726][setting_controll.lang_int]);
        GroupTitle[2].text = string.Format("{0}", (string)text_controll.data[1727][setting_controll.lang_int]);
        GroupTitle[3].text = string.Format("{0}", (string)text_controll.data[1728][setting_controll.lang_int]);
        GroupTitle[4].text = string.Format("{0}", (string)text_controll.data[1728][setting_controll.lang_int]);

        SoloTitle[0].text = string.Format("{0}", (string)text_controll.data[1729][setting_controll.lang_int]);
        SoloTitle[1].text = string.Format("{0}", (string)text_controll.data[1730][setting_controll.lang_int]);
        SoloTitle[2].text = string.Format("{0}", (string)text_controll.data[1731][setting_controll.lang_int]);
        SoloTitle[3].text = string.Format("{0}", (string)text_controll.data[1732][setting_controll.lang_int]);
        SoloTitle[4].text = string.Format("{0}", (string)text_controll.data[1732][setting_controll.lang_int]);

        text_change_0();
        x_mas_point_renew();
    }

    /// <summary>
    /// Sets the contest-tab banner; if lang_int matches none of the codes checked here, the banner
    /// keeps its previous text.
    /// </summary>
    void text_change_0()     
    {
        if (setting_controll.lang_int == "1") { notifi_text.text = string.Format("코스튬 공모전 수상작 구매"); }        // 1 : KR
        // Codes 2, 7, 8 and 9 share the English banner, and codes 3, 5 and 6 below also use
        // English text.
        if (setting_controll.lang_int == "2" | (setting_controll.lang_int == "7") | (setting_controll.lang_int == "8") | (setting_controll.lang_int == "9")) { notifi_text.text = string.Format("Purchase of Costume Contest Winner"); } // 2 : ENG
        if (setting_controll.lang_int == "3") { notifi_text.text = string.Format("Purchase of Costume Contest Winner"); }        // 3 : SP
        if (setting_controll.lang_int == "4") { notifi_text.text = string.Format("コス チューム 公募展 受賞作 購入"); }        // 4 : JP
        if (setting_controll.lang_int == "5") { notifi_text.text = string.Format("Purchase of Costume Contest Winner"); }        // 5 : FR
        if (setting_controll.lang_int == "6") { notifi_text.text = string.Format("Purchase of Costume Contest Winner"); }        // 6 : GR
    }
    
    /// <summary>
    /// Same language branching as text_change_0, but with the limited-edition banner shown on the
    /// woman and man tabs.
    /// </summary>
    void text_change_1()
    {
        if (setting_controll.lang_int == "1") { notifi_text.text = string.Format("한정헤어 & 한정의상 판매"); }        // 1 : KR
        if (setting_controll.lang_int == "2" | (setting_controll.lang_int == "7") | (setting_controll.lang_int == "8") | (setting_controll.lang_int == "9")) { notifi_text.text = string.Format("Selling Limited Editions"); } // 2 : ENG
        if (setting_controll.lang_int == "3") { notifi_text.text = string.Format("Selling Limited Editions"); }        // 3 : SP
        if (setting_controll.lang_int == "4") { notifi_text.text = string.Format("限定版販売"); }        // 4 : JP
        if (setting_controll.lang_int == "5") { notifi_text.text = string.Format("Selling Limited Editions"); }        // 5 : FR
        if (setting_controll.lang_int == "6") { notifi_text.text = string.Format("Selling Limited Editions"); }        // 6 : GR
    }

    // ListBlock에 의상 정보 삽입 (설정된 성별에 맞게)
    public void Btn_Select_WOMAN()
    {
		// The point image belongs to the contest tab, so it is hidden on either gender tab.
		point_img.SetActive (false);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        scroll_0.SetActive(true);
        scroll_1.SetActive(false);
        // Set before the item refresh loop and read later by CheckHairType and SetInvenNotice to
        // choose the _m flag keys for value 0.
        SelectGenderItem = 0;       
        // Every child of ItemList must carry a HAIR_CLO_PAC_2_Idol component; GetComponent would
        // return null for a child without one and the call would throw.
        foreach (Transform ITEM in ItemList.transform)
        {                       
            ITEM.GetComponent<HAIR_CLO_PAC_2_Idol>().SetItemNumber();
        }
        // The selected tab shows the _60_short sprite and the other two show _61_short; the man
        // and contest buttons follow the same pattern.
        WomanImg.sprite 	= Resources.Load<Sprite>("_60_short");                              
        ManImg.sprite 		= Resources.Load<Sprite>("_61_short");   
		contestImg.sprite = Resources.Load<Sprite>("_61_short");   
        text_change_1();
    }
    
    // ListBlock에 의상 정보 삽입 (설정된 성별에 맞게)
    public void Btn_Select_MAN()
    {
		point_img.SetActive (false);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        scroll_0.SetActive(true);
        scroll_1.SetActive(false);
        // Value 1 makes CheckHairType, CheckCloType and SetInvenNotice use the _f flag keys.
        SelectGenderItem = 1;      
        foreach (Transform ITEM in ItemList.transform)
        {                       
            ITEM.GetComponent<HAIR_CLO_PAC_2_Idol>().SetItemNumber();
        }
        WomanImg.sprite 	= Resources.Load<Sprite>("_61_short");                              
        ManImg.sprite 		= Resources.Load<Sprite>("_60_short"); 
		contestImg.sprite = Resources.Load<Sprite> ("_61_short");
        text_change_1();
    }

    // 공모전
    public void Btn_Select_CONTEST()
    {
		// The contest tab shows the point image and the second scroll view; the gender item list
		// is not refreshed here.
		point_img.SetActive (true);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        scroll_0.SetActive(false);
        scroll_1.SetActive(true);
        // Value 3 matches neither gender branch, so purchases made while this tab is open set no
        // new-item or inventory flags, although SetInvenNotice still calls Main_controll.
        SelectGenderItem = 3;
        WomanImg.sprite = Resources.Load<Sprite>("_61_short");
        ManImg.sprite = Resources.Load<Sprite>("_61_short");
		contestImg.sprite = Resources.Load<Sprite> ("_60_short");
        x_mas_point_renew();
        text_change_0();
    }
   
    // 구매한 헤어가 중복 구매인지 새로운 항목인지 판단
    public void CheckHair()
    {
        // Quest progress is stored as a float with default 0 and read back after saving; the
        // maximum defaults to 10 when unset.
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_pt++;
        PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10f);

        // Example: a stored count of 9 becomes 10, which meets the default maximum of 10 and
        // raises the quest notice; because the test is greater-or-equal, each later purchase
        // raises it again.
        if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

        // Owned hairs live in slots MyHair_0 to MyHair_(NumOfHair-1), each holding a hair index.
        Inventory.NumOfHair = PlayerPrefs.GetInt("NumOfHair");

        if (Inventory.NumOfHair > 0)
        {
            // Example: NumOfHair 3 with slots holding 5, 8 and 12; buying 8 matches at slot 1, so
            // stats are boosted and the method returns; buying 9 finishes the loop and is added as
            // new.
            for (int i = 0; i < Inventory.NumOfHair; i++)
            {
                int MyHairCheck = PlayerPrefs.GetInt("MyHair_" + i);
                if (MyHairCheck == ResultHair_N)
                { FancyShop.GotoResultHair = false; PlusHairData(); return; }
                else { FancyShop.GotoResultHair = true; }
            }

            // After a full loop with no match the flag is always true, since each non-matching
            // slot sets it.
            if (FancyShop.GotoResultHair) { ResultNewHair(); }
        }
        else { FancyShop.GotoResultHair = true; ResultNewHair(); }
    }

    // 이미 보유한 헤어 구매 시, 해당 헤어의 기본 수치 증가
    public void PlusHairData()
    {
        // 해당 헤어의 고유 수치
        string cool_orig = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_cool");
        // The four stats are stored as strings; int.Parse throws if a key is missing, because
        // GetString then returns an empty string.
        string cute_orig = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_cute");
        string pretty_orig = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_pretty");
        string sexy_orig = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_sexy");

        // 헤어 원본수치 + 변경사항 => 새로운 헤어 수치
        int plus0 = int.Parse(cool_orig) + MainPlayerprefs.BHD_cool[ResultHair_N];
        result_hair_cool = plus0.ToString();
        int plus1 = int.Parse(cute_orig) + MainPlayerprefs.BHD_cute[ResultHair_N];
        result_hair_cute = plus1.ToString();
        int plus2 = int.Parse(pretty_orig) + MainPlayerprefs.BHD_pretty[ResultHair_N];
        result_hair_pretty = plus2.ToString();
        int plus3 = int.Parse(sexy_orig) + MainPlayerprefs.BHD_sexy[ResultHair_N];
        result_hair_sexy = plus3.ToString();

        // Example: stored cool "30" and BHD_cool[N] of 5 give "35", written back under the same
        // key.
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_cool", result_hair_cool);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_cute", result_hair_cute);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_pretty", result_hair_pretty);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_sexy", result_hair_sexy);

        #region 아이돌 수치에도 적용
        // 해당 헤어가 현재 장착되어 있는 경우, 소지한 아이돌들의 수치에 해당 헤어의 수치 변경 사항 업데이트
        int NumOfIdolCheck = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        // Idols record the hair ID string they wear, not the index, so the ID is compared below.
        string getHairID = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_HairID");
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");

        // Walks every group and, within it, every member slot, reading each group's own idol
        // count.
        for (int i = 0; i < manage_company.NumOfGroups; i++)
        {
            NumOfIdolCheck = PlayerPrefs.GetInt("NumofIdols_" + i);
            for (int j = 0; j < NumOfIdolCheck; j++)
            {
                string IdolN = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
                string hairCheck = PlayerPrefs.GetString("IdolHair" + IdolN);

                // Only idols whose stored hair ID equals this hair's ID receive the same per-stat
                // bonus added to the hair.
                if (hairCheck == getHairID)
                {
                    string c_0_cool = PlayerPrefs.GetString("Char_N_" + IdolN + "_cool");
                    string c_0_cute = PlayerPrefs.GetString("Char_N_" + IdolN + "_cute");
                    string c_0_pretty = PlayerPrefs.GetString("Char_N_" + IdolN + "_pretty");
                    string c_0_sexy = PlayerPrefs.GetString("Char_N_" + IdolN + "_sexy");

                    // Idol stats are parsed as long while hair stats use int, so idol totals may
                    // exceed the int range.
                    PlayerPrefs.SetString("Char_N_" + IdolN + "_cool", (long.Parse(c_0_cool) + MainPlayerprefs.BHD_cool[ResultHair_N]).ToString());
                    PlayerPrefs.SetString("Char_N_" + IdolN + "_cute", (long.Parse(c_0_cute) + MainPlayerprefs.BHD_cute[ResultHair_N]).ToString());
                    PlayerPrefs.SetString("Char_N_" + IdolN + "_pretty", (long.Parse(c_0_pretty) + MainPlayerprefs.BHD_pretty[ResultHair_N]).ToString());
                    PlayerPrefs.SetString("Char_N_" + IdolN + "_sexy", (long.Parse(c_0_sexy) + MainPlayerprefs.BHD_sexy[ResultHair_N]).ToString());
                }

            }
        }
        #endregion
    }

    // New Hair에 추가할지 판단
    public void CheckHairType()
    {
        // The ID is split on the separator sp and its second field holds the style code co, ct, p
        // or s; an ID without a separator throws when index 1 is read.
        string H_ID = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_HairID");
        char[] splitId = { sp };
        string[] strArrayId = null;
        strArrayId = H_ID.Split(splitId);


            // Each flag is saved as 1 and then read back into the matching FancyShop static, so
            // the stored and in-memory flags stay equal.
            if (SelectGenderItem == 0) // 여자
            {
                if (strArrayId[1] == "co") { PlayerPrefs.SetInt("NewHair_Cool_m", 1); FancyShop.NewHair_Cool_m = PlayerPrefs.GetInt("NewHair_Cool_m"); }
                if (strArrayId[1] == "ct") { PlayerPrefs.SetInt("NewHair_Cute_m", 1); FancyShop.NewHair_Cute_m = PlayerPrefs.GetInt("NewHair_Cute_m"); }
                if (strArrayId[1] == "p") { PlayerPrefs.SetInt("NewHair_Pretty_m", 1); FancyShop.NewHair_Pretty_m = PlayerPrefs.GetInt("NewHair_Pretty_m"); }
                if (strArrayId[1] == "s") { PlayerPrefs.SetInt("NewHair_Sexy_m", 1); FancyShop.NewHair_Sexy_m = PlayerPrefs.GetInt("NewHair_Sexy_m"); }
            }
            if (SelectGenderItem == 1) // 남자
            {
                if (strArrayId[1] == "co") { PlayerPrefs.SetInt("NewHair_Cool_f", 1); FancyShop.NewHair_Cool_f = PlayerPrefs.GetInt("NewHair_Cool_f"); }
                if (strArrayId[1] == "ct") { PlayerPrefs.SetInt("NewHair_Cute_f", 1); FancyShop.NewHair_Cute_f = PlayerPrefs.GetInt("NewHair_Cute_f"); }
                if (strArrayId[1] == "p") { PlayerPrefs.SetInt("NewHair_Pretty_f", 1); FancyShop.NewHair_Pretty_f = PlayerPrefs.GetInt("NewHair_Pretty_f"); }
                if (strArrayId[1] == "s") { PlayerPrefs.SetInt("NewHair_Sexy_f", 1); FancyShop.NewHair_Sexy_f = PlayerPrefs.GetInt("NewHair_Sexy_f"); }
        }
    }

    // 새로 구매한 헤어 목록 추가
    public void ResultNewHair()
    {
        // Writes the new slot at the current count before incrementing, keeping slots contiguous
        // from 0.
        PlayerPrefs.SetInt("MyHair_" + Inventory.NumOfHair, ResultHair_N);
        Inventory.NumOfHair++;
        PlayerPrefs.SetInt("NumOfHair", Inventory.NumOfHair);
        // New-item and inventory flags are raised only after the inventory count has been saved.
        CheckHairType();
        SetInvenNotice();
    }

    /// <summary>
    /// Same flow as CheckHair, but over the clothing inventory keys and ResultClo_N; it shares the
    /// same quest counter, so hair and clothing purchases both advance it.
    /// </summary>
    public void CheckClo()
    {
        Debug.Log("CheckClo");
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_pt++;
        PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10f);

        if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

        // Owned clothing uses MyClo_0 to MyClo_(NumOfClo-1) slots holding clothing indices.
        Inventory.NumOfClo = PlayerPrefs.GetInt("NumOfClo");

        if (Inventory.NumOfClo > 0)
        {
            for (int i = 0; i < Inventory.NumOfClo; i++)
            {
                int MyCloCheck = PlayerPrefs.GetInt("MyClo_" + i);
                if (MyCloCheck == ResultClo_N)
                { FancyShop.GotoResultClo = false; PlusCloData(); return; }
                else { FancyShop.GotoResultClo = true; }
            }

            if (FancyShop.GotoResultClo) { ResultNewClo(); }
        }
        else { FancyShop.GotoResultClo = true; ResultNewClo(); }
    }

    // 이미 보유한 의상 구매 시, 해당 의상의 기본 수치 증가
    public void PlusCloData()
    {
        // 해당 의상의 고유 수치
        string cool_orig = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cool");
        // Parsed with int.Parse like the hair stats, so a missing stat key throws here too.
        string cute_orig = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cute");
        string pretty_orig = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_pretty");
        string sexy_orig = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_sexy");

        // 의상 원본수치 + 변경사항 => 새로운 의상 수치
        int plus0 = int.Parse(cool_orig) + MainPlayerprefs.BAD_cool[ResultClo_N];
        result_clo_cool = plus0.ToString();
        int plus1 = int.Parse(cute_orig) + MainPlayerprefs.BAD_cute[ResultClo_N];
        result_clo_cute = plus1.ToString();
        int plus2 = int.Parse(pretty_orig) + MainPlayerprefs.BAD_pretty[ResultClo_N];
        result_clo_pretty = plus2.ToString();
        int plus3 = int.Parse(sexy_orig) + MainPlayerprefs.BAD_sexy[ResultClo_N];
        result_clo_sexy = plus3.ToString();

        // The boosted clothing stats are stored back as strings before the matching idols are
        // updated.
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cool", result_clo_cool);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cute", result_clo_cute);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_pretty", result_clo_pretty);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_sexy", result_clo_sexy);

        #region 아이돌 수치에도 적용
        // 해당 의상이 현재 장착되어 있는 경우, 소지한 아이돌들의 수치에 해당 의상의 수치 변경 사항 업데이트
        string getCloID = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_CloID");
        // As with hair, each group's own idol count bounds the inner loop for that group.
        int NumOfIdolCheck = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");

        for (int i = 0; i < manage_company.NumOfGroups; i++)
        {
            NumOfIdolCheck = PlayerPrefs.GetInt("NumofIdols_" + i);
            for (int j = 0; j < NumOfIdolCheck; j++)
            {
                string IdolN = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
                string cloCheck = PlayerPrefs.GetString("IdolClo" + IdolN);

                // Idols wearing this clothing ID get the BAD bonuses added to their long-parsed
                // stats.
                if (cloCheck == getCloID)
                {
                    string c_0_cool = PlayerPrefs.GetString("Char_N_" + IdolN + "_cool");
                    string c_0_cute = PlayerPrefs.GetString("Char_N_" + IdolN + "_cute");
                    string c_0_pretty = PlayerPrefs.GetString("Char_N_" + IdolN + "_pretty");
                    string c_0_sexy = PlayerPrefs.GetString("Char_N_" + IdolN + "_sexy");

                    PlayerPrefs.SetString("Char_N_" + IdolN + "_cool", (long.Parse(c_0_cool) + MainPlayerprefs.BAD_cool[ResultClo_N]).ToString());
                    PlayerPrefs.SetString("Char_N_" + IdolN + "_cute", (long.Parse(c_0_cute) + MainPlayerprefs.BAD_cute[ResultClo_N]).ToString());
                    PlayerPrefs.SetString("Char_N_" + IdolN + "_pretty", (long.Parse(c_0_pretty) + MainPlayerprefs.BAD_pretty[ResultClo_N]).ToString());
                    PlayerPrefs.SetString("Char_N_" + IdolN + "_sexy", (long.Parse(c_0_sexy) + MainPlayerprefs.BAD_sexy[ResultClo_N]).ToString());
                }
            }
        }
        #endregion
    }

    // New Clo에 추가할지 판단
    public void CheckCloType()
    {
        // Expects the same separator and style-code layout as hair IDs; index 1 must exist.
        string C_ID = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_CloID");
        char[] splitId = { sp };
        string[] strArrayId = null;
        strArrayId = C_ID.Split(splitId);
 
            if (SelectGenderItem == 0) // 여자
            {
                if (strArrayId[1] == "co") { PlayerPrefs.SetInt("NewClo_Cool_m", 1); FancyShop.NewClo_Cool_m = PlayerPrefs.GetInt("NewClo_Cool_m"); }
                if (strArrayId[1] == "ct") { PlayerPrefs.SetInt("NewClo_Cute_m", 1); FancyShop.NewClo_Cute_m = PlayerPrefs.GetInt("NewClo_Cute_m"); }
                if (strArrayId[1] == "p") { PlayerPrefs.SetInt("NewClo_Pretty_m", 1); FancyShop.NewClo_Pretty_m = PlayerPrefs.GetInt("NewClo_Pretty_m"); }
                if (strArrayId[1] == "s") { PlayerPrefs.SetInt("NewClo_Sexy_m", 1); FancyShop.NewClo_Sexy_m = PlayerPrefs.GetInt("NewClo_Sexy_m"); }
            }
            if (SelectGenderItem == 1) // 남자
            {
                if (strArrayId[1] == "co") { PlayerPrefs.SetInt("NewClo_Cool_f", 1); FancyShop.NewClo_Cool_f = PlayerPrefs.GetInt("NewClo_Cool_f"); }
                if (strArrayId[1] == "ct") { PlayerPrefs.SetInt("NewClo_Cute_f", 1); FancyShop.NewClo_Cute_f = PlayerPrefs.GetInt("NewClo_Cute_f"); }
                if (strArrayId[1] == "p") { PlayerPrefs.SetInt("NewClo_Pretty_f", 1); FancyShop.NewClo_Pretty_f = PlayerPrefs.GetInt("NewClo_Pretty_f"); }
                if (strArrayId[1] == "s") { PlayerPrefs.SetInt("NewClo_Sexy_f", 1); FancyShop.NewClo_Sexy_f = PlayerPrefs.GetInt("NewClo_Sexy_f"); }
        }
    }

    // 새로 구매한 의상 목록 추가
    public void ResultNewClo()
    {
        
        // Appends at index NumOfClo, then increments and saves the count.
        PlayerPrefs.SetInt("MyClo_" + Inventory.NumOfClo, ResultClo_N);
        Inventory.NumOfClo++;
        PlayerPrefs.SetInt("NumOfClo", Inventory.NumOfClo);
        CheckCloType();
        SetInvenNotice();
    }

    // 메인 (착의실) -> 인벤토리 (착의실) 방향으로 넘어갔을 때 공지 설정
    public void SetInvenNotice()
    {
        // Only selections 0 and 1 set a stored notice flag; the Main_controll refresh below runs
        // for any selection.
        if(SelectGenderItem == 0)
        {
            PlayerPrefs.SetInt("InvenNotice_m", 1);
            InvenNotice_m = PlayerPrefs.GetInt("InvenNotice_m");
        }
        if (SelectGenderItem == 1)
        {
            PlayerPrefs.SetInt("InvenNotice_f", 1);
            InvenNotice_f = PlayerPrefs.GetInt("InvenNotice_f");
        }
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetInvenNotice();
    }

    // 구매 확정 시, 알림창 출력
    public void Notification()
    {
        // Noti_r keeps the prefab as a template, while Noti is the live instance placed on screen.
        Noti_r = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        Noti = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        // SetParent keeps the world position by default, so the next two lines copy the prefab's
        // local position and scale to restore its layout under Money_panel.
        Noti.transform.SetParent(GameObject.Find("Money_panel").transform);
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale;
    }

    public void Exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Resetting both indices means a later purchase must set its index again before CheckHair
        // or CheckClo runs; the panel object is then destroyed.
        ResultHair_N = 0;
        ResultClo_N = 0;
        Destroy(this.gameObject);
    }
}
