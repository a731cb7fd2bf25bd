/*
 * Fills the shop screen's labels with strings from text_controll.data for the current language and
 * marks capped real-property upgrades. Start reads the saved language code into
 * setting_controll.lang_int and runs CustomProcess_2 on the Text_cont object before change_lang,
 * so every lookup uses that code. change_lang only writes label text. RealProperty_Up_Btn resets
 * every upgrade label and then overwrites the capped ones with FULL, comparing shop_controll
 * levels against limits derived from office_controll.Office_N. Both methods read static state from
 * other classes and can be called again to refresh the labels.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.Networking;

public partial class shop_text : MonoBehaviour
{
    /// <summary>
    /// The language code must be loaded and CustomProcess_2 run before change_lang, since every
    /// label reads text_controll.data keyed by setting_controll.lang_int.
    /// </summary>
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();
    }
    public void RealProperty_Up_Btn()
    {
        // Resets every upgrade label to row 58 first, so a FULL written on an earlier call is
        // cleared once a higher Office_N raises the cap; upgrade_text needs at least 21 entries
        // because indices 14 to 20 are written below.
        for(int i=0; i<upgrade_text.Length; i++)
        {
            // string.Format with a single {0} only copies the row text; most labels in this class
            // use the same form.
            upgrade_text[i].text = string.Format("{0}", text_controll.data[58][setting_controll.lang_int]);
        }
        // Office, vocal and dance share a cap of (Office_N + 1) * 10, written to indices 14, 15
        // and 16; with Office_N = 2 the cap is 30, so a level of 30 or more shows FULL.
        if (shop_controll.officeS_lv >= (office_controll.Office_N+1) * 10)
        {
            upgrade_text[14].text = "FULL";
        }
        if (shop_controll.vocalS_lv >= (office_controll.Office_N + 1) * 10)
        {
            upgrade_text[15].text = "FULL";
        }
        if (shop_controll.danceS_lv >= (office_controll.Office_N + 1) * 10)
        {
            upgrade_text[16].text = "FULL";
        }
        // Each later facility is checked from one office level later, and its cap lags by 10:
        // enter N*10, acting (N-1)*10, lyr (N-2)*10, com (N-3)*10. The guards keep a cap of 0 from
        // marking a level-0 facility FULL, so with Office_N = 2 only enter (cap 20) and acting
        // (cap 10) are checked.
        if (office_controll.Office_N >= 1)
        {
            // Example: Office_N = 1 gives an enter cap of 10, so enter level 10 shows FULL.
            if (shop_controll.enterS_lv >= office_controll.Office_N * 10)
            {
                upgrade_text[17].text = "FULL";
            }
        }
        if (office_controll.Office_N >= 2)
        {
            // Example: Office_N = 3 gives an acting cap of 20.
            if (shop_controll.actingS_lv >= (office_controll.Office_N-1) * 10)
            {
                upgrade_text[18].text = "FULL";
            }
        }
        if (office_controll.Office_N >= 3)
        {
            // Example: Office_N = 3 gives a lyr cap of 10; at Office_N = 2 this block is skipped
            // and upgrade_text[19] keeps the row 58 text.
            if (shop_controll.lyrS_lv >= (office_controll.Office_N-2) * 10)
            {
                upgrade_text[19].text = "FULL";
            }
        }
        // Com is checked only from Office_N = 4, where its cap is 10.
        if (office_controll.Office_N >= 4)
        {
            if (shop_controll.comS_lv >= (office_controll.Office_N-3) * 10)
            {
                upgrade_text[20].text = "FULL";
            }
        }
    }
    public void change_lang()
    {
        // The four loops give every buy, ads, money and gem button the same label from rows 17,
        // 61, 62 and 63.
        for (int i = 0; i < buy_text.Length; i++)
        {
            buy_text[i].text = string.Format("{0}", text_controll.data[17][setting_controll.lang_int]);
        }
        for (int i = 0; i < use_ads_text.Length; i++)
        {
            use_ads_text[i].text = string.Format("{0}", text_controll.data[61][setting_controll.lang_int]);
        }
        for (int i = 0; i < use_money_text.Length; i++)
        {
            use_money_text[i].text = string.Format("{0}", text_controll.data[62][setting_controll.lang_int]);
        }
        for (int i = 0; i < use_gem_text.Length; i++)
        {
            use_gem_text[i].text = string.Format("{0}", text_controll.data[63][setting_controll.lang_int]);
        }

        // Each theme label combines a theme-name row (1610, 1611, 1612 or 1615) with a suffix in
        // parentheses; _w labels use row 357 and _m labels use row 356.
        theme_w.text = string.Format("{0} ({1})", text_controll.data[1610][setting_controll.lang_int], text_controll.data[357][setting_controll.lang_int]);
        theme_m.text = string.Format("{0} ({1})", text_controll.data[1610][setting_controll.lang_int], text_controll.data[356][setting_controll.lang_int]);
        Blacktheme_w.text = string.Format("{0} ({1})", text_controll.data[1611][setting_controll.lang_int], text_controll.data[357][setting_controll.lang_int]);
        Blacktheme_m.text = string.Format("{0} ({1})", text_controll.data[1611][setting_controll.lang_int], text_controll.data[356][setting_controll.lang_int]);
        Yellowtheme_w.text = string.Format("{0} ({1})", text_controll.data[1612][setting_controll.lang_int], text_controll.data[357][setting_controll.lang_int]);
        Yellowtheme_m.text = string.Format("{0} ({1})", text_controll.data[1612][setting_controll.lang_int], text_controll.data[356][setting_controll.lang_int]);
        Bluetheme_w.text = string.Format("{0} ({1})", text_controll.data[1615][setting_controll.lang_int], text_controll.data[357][setting_controll.lang_int]);
        Bluetheme_m.text = string.Format("{0} ({1})", text_controll.data[1615][setting_controll.lang_int], text_controll.data[356][setting_controll.lang_int]);

        // The rank letters A, S and SS are literal text placed between row 716 and rows 132 and
        // 135.
        a_rank_1.text = string.Format("{0} A{1} {2}", text_controll.data[716][setting_controll.lang_int], text_controll.data[132][setting_controll.lang_int], text_controll.data[135][setting_controll.lang_int]);
        s_rank_1.text = string.Format("{0} S{1} {2}", text_controll.data[716][setting_controll.lang_int], text_controll.data[132][setting_controll.lang_int], text_controll.data[135][setting_controll.lang_int]);
        ss_rank_1.text = string.Format("{0} SS{1} {2}", text_controll.data[716][setting_controll.lang_int], text_controll.data[132][setting_controll.lang_int], text_controll.data[135][setting_controll.lang_int]);

        // The amounts in the six rank lines below are literal strings, not read from any field, so
        // they do not change with game state.
        a_rank_2.text = string.Format("{0} 1,000", text_controll.data[542][setting_controll.lang_int]);
        s_rank_2.text = string.Format("{0} 2,000", text_controll.data[542][setting_controll.lang_int]);
        ss_rank_2.text = string.Format("{0} 5,000", text_controll.data[542][setting_controll.lang_int]);

        // The third rank line pairs row 768 with 2,000, 4,000 and 10,000, each twice the matching
        // amount on the second line.
        a_rank_3.text = string.Format("{0} 2,000", text_controll.data[768][setting_controll.lang_int]);
        s_rank_3.text = string.Format("{0} 4,000", text_controll.data[768][setting_controll.lang_int]);
        ss_rank_3.text = string.Format("{0} 10,000", text_controll.data[768][setting_controll.lang_int]);

        // Starter labels append the digits 1 to 3 to row 1609; room1 to room5 further down follow
        // the same pattern with row 1432.
        starter_1.text = string.Format("{0}1", text_controll.data[1609][setting_controll.lang_int]);
        starter_2.text = string.Format("{0}2", text_controll.data[1609][setting_controll.lang_int]);
        starter_3.text = string.Format("{0}3", text_controll.data[1609][setting_controll.lang_int]);

        //복원버튼
        restore_text.text = string.Format("{0}", text_controll.data[1369][setting_controll.lang_int]);
        // 샵 이름
        shop_text2.text = string.Format("{0}", text_controll.data[7][setting_controll.lang_int]);
        // 패션샵 이름
        fancy_text.text = string.Format("{0}", text_controll.data[53][setting_controll.lang_int]);
        // 알바 이름
        joboffer_text.text = string.Format("{0}", text_controll.data[54][setting_controll.lang_int]);
        // 소모품 이름
        foodshop_text.text = string.Format("{0}", text_controll.data[55][setting_controll.lang_int]);
        // 스팟 이름
        buffshop_text.text = string.Format("{0}", text_controll.data[56][setting_controll.lang_int]);
        // 부동산 이름
        realproperty_text.text = string.Format("{0}", text_controll.data[57][setting_controll.lang_int]);
        // 헤어 이름
        hair_gatcha_text.text = string.Format("{0}", text_controll.data[59][setting_controll.lang_int]);
        // 의상 이름
        clo_gatcha_text.text = string.Format("{0}", text_controll.data[60][setting_controll.lang_int]);
        //보컬 트레이닝
        vocal_tra_text.text = string.Format("{0}", text_controll.data[64][setting_controll.lang_int]);
        //안무 트레이닝
        dance_tra_text.text = string.Format("{0}", text_controll.data[65][setting_controll.lang_int]);
        //태도 트레이닝
        enter_tra_text.text = string.Format("{0}", text_controll.data[66][setting_controll.lang_int]);
        //연기 트레이닝
        acting_tra_text.text = string.Format("{0}", text_controll.data[67][setting_controll.lang_int]);
        //작사 트레이닝
        lyticism_tra_text.text = string.Format("{0}", text_controll.data[68][setting_controll.lang_int]);
        //작곡 트레이닝
        composing_tra_text.text = string.Format("{0}", text_controll.data[69][setting_controll.lang_int]);
        //보컬 EXP
        vocal_EXP_text.text = string.Format("{0}", text_controll.data[70][setting_controll.lang_int]);
        //안무 EXP
        dance_EXP_text.text = string.Format("{0}", text_controll.data[71][setting_controll.lang_int]);
        //태도 EXP
        enter_EXP_text.text = string.Format("{0}", text_controll.data[72][setting_controll.lang_int]);
        //연기 EXP
        acting_EXP_text.text = string.Format("{0}", text_controll.data[73][setting_controll.lang_int]);
        //작사 EXP
        lyticism_EXP_text.text = string.Format("{0}", text_controll.data[74][setting_controll.lang_int]);
        //작곡 EXP
        composing_EXP_text.text = string.Format("{0}", text_controll.data[75][setting_controll.lang_int]);
        // Word order depends on the language: codes 1, 4, 5 and 6 put the level row (94 to 97)
        // before row 480, while codes 2 and 3 put row 480 first, e.g. code 2 gives data[480] + " "
        // + data[94]; for any other code comlv_1 to comlv_4 keep their previous text.
        if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6")
        {
            comlv_1.text = string.Format("{0} {1}", text_controll.data[94][setting_controll.lang_int], text_controll.data[480][setting_controll.lang_int]);
            comlv_2.text = string.Format("{0} {1}", text_controll.data[95][setting_controll.lang_int], text_controll.data[480][setting_controll.lang_int]);
            comlv_3.text = string.Format("{0} {1}", text_controll.data[96][setting_controll.lang_int], text_controll.data[480][setting_controll.lang_int]);
            comlv_4.text = string.Format("{0} {1}", text_controll.data[97][setting_controll.lang_int], text_controll.data[480][setting_controll.lang_int]);
        }
        if (setting_controll.lang_int == "2")
        {
            comlv_1.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[94][setting_controll.lang_int]);
            comlv_2.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[95][setting_controll.lang_int]);
            comlv_3.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[96][setting_controll.lang_int]);
            comlv_4.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[97][setting_controll.lang_int]);
        }
        // Code 3 uses the same order as code 2.
        if (setting_controll.lang_int == "3")
        {
            comlv_1.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[94][setting_controll.lang_int]);
            comlv_2.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[95][setting_controll.lang_int]);
            comlv_3.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[96][setting_controll.lang_int]);
            comlv_4.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[97][setting_controll.lang_int]);
        }
        //베버레지 트레이닝
        ven_tra_text.text = string.Format("{0}", text_controll.data[108][setting_controll.lang_int]);
        //베버레지 EXP
        ven_EXP_text.text = string.Format("{0}", text_controll.data[109][setting_controll.lang_int]);

        // 스킬 음료 텍스트 개수
        beverage_text.text = string.Format("{0}{1}{2}", text_controll.data[80][setting_controll.lang_int], shop_controll.beverage_lv_hp, text_controll.data[81][setting_controll.lang_int]);
        // Cool 음료 텍스트
        COOLf_text.text = string.Format("{0}", text_controll.data[82][setting_controll.lang_int]);
        // CUTE 음료 텍스트
        CUTEf_text.text = string.Format("{0}", text_controll.data[83][setting_controll.lang_int]);
        // PRETTY 음료 텍스트
        PRETTYf_text.text = string.Format("{0}", text_controll.data[84][setting_controll.lang_int]);
        // SEXY 음료 텍스트
        SEXYf_text.text = string.Format("{0}", text_controll.data[85][setting_controll.lang_int]);
       // HP 음료 텍스트
       HPf_text.text = string.Format("{0}", text_controll.data[86][setting_controll.lang_int]);

       // 먹이 구매 텍스트
       feed_text.text = string.Format("{0}", text_controll.data[98][setting_controll.lang_int]);

       // 소모품
       feed_title.text = string.Format("{0}", text_controll.data[55][setting_controll.lang_int]);
        //문의주기
        pill_2_text.text = string.Format("{0}", text_controll.data[1391][setting_controll.lang_int]);
        //hp회복
        pill_text.text = string.Format("{0}", text_controll.data[87][setting_controll.lang_int]);
        // 배속게임하기
        gamespeed_text.text = string.Format("{0}", text_controll.data[88][setting_controll.lang_int]);
        // 경험치3배
        expriance_text.text = string.Format("{0}", text_controll.data[89][setting_controll.lang_int]);
        // 광고제거
        removead_text.text = string.Format("{0}", text_controll.data[90][setting_controll.lang_int]);
        // 수익량 증가
        incomeup_text.text = string.Format("{0}", text_controll.data[91][setting_controll.lang_int]);
        // 체형 변경
        body_text.text = string.Format("{0}", text_controll.data[287][setting_controll.lang_int]);
        // 자동버프
        auto_buff_text.text = string.Format("{0}", text_controll.data[414][setting_controll.lang_int]);

        // 버프 설명 텍스트
        for(int i=0; i< more_info_text.Length; i++)
        {
            // Every buff info label gets the same row 1263 text, whichever buff it sits on.
            more_info_text[i].text = string.Format("{0}", text_controll.data[1263][setting_controll.lang_int]);
        }

        //rp
        rp_ent[0].text = string.Format("{0} LV.10", text_controll.data[76][setting_controll.lang_int]);
        // rp_ent has four LV.10 entries in the row order 76, 92, 478, 93, and rp_act, rp_lyr and
        // rp_com repeat that order below.
        rp_ent[1].text = string.Format("{0} LV.10", text_controll.data[92][setting_controll.lang_int]);
        rp_ent[2].text = string.Format("{0} LV.10", text_controll.data[478][setting_controll.lang_int]); // 로비
        rp_ent[3].text = string.Format("{0} LV.10", text_controll.data[93][setting_controll.lang_int]);

        // Each later rp array repeats the first four rows 10 levels higher and adds one more row;
        // rp_act adds row 94 at LV.10, so it needs 5 entries.
        rp_act[0].text = string.Format("{0} LV.20", text_controll.data[76][setting_controll.lang_int]);
        rp_act[1].text = string.Format("{0} LV.20", text_controll.data[92][setting_controll.lang_int]);
        rp_act[2].text = string.Format("{0} LV.20", text_controll.data[478][setting_controll.lang_int]); // 로비
        rp_act[3].text = string.Format("{0} LV.20", text_controll.data[93][setting_controll.lang_int]);
        rp_act[4].text = string.Format("{0} LV.10", text_controll.data[94][setting_controll.lang_int]);

        // rp_lyr needs 6 entries; the added rows step down by 10, giving LV.20 for row 94 and
        // LV.10 for row 95.
        rp_lyr[0].text = string.Format("{0} LV.30", text_controll.data[76][setting_controll.lang_int]);
        rp_lyr[1].text = string.Format("{0} LV.30", text_controll.data[92][setting_controll.lang_int]);
        rp_lyr[2].text = string.Format("{0} LV.30", text_controll.data[478][setting_controll.lang_int]); // 로비
        rp_lyr[3].text = string.Format("{0} LV.30", text_controll.data[93][setting_controll.lang_int]);
        rp_lyr[4].text = string.Format("{0} LV.20", text_controll.data[94][setting_controll.lang_int]);
        rp_lyr[5].text = string.Format("{0} LV.10", text_controll.data[95][setting_controll.lang_int]);

        // rp_com needs 7 entries: LV.40 for the first four, then LV.30, 20 and 10 for rows 94, 95
        // and 96.
        rp_com[0].text = string.Format("{0} LV.40", text_controll.data[76][setting_controll.lang_int]);
        rp_com[1].text = string.Format("{0} LV.40", text_controll.data[92][setting_controll.lang_int]);
        rp_com[2].text = string.Format("{0} LV.40", text_controll.data[478][setting_controll.lang_int]); // 로비
        rp_com[3].text = string.Format("{0} LV.40", text_controll.data[93][setting_controll.lang_int]);
        rp_com[4].text = string.Format("{0} LV.30", text_controll.data[94][setting_controll.lang_int]);
        rp_com[5].text = string.Format("{0} LV.20", text_controll.data[95][setting_controll.lang_int]);
        rp_com[6].text = string.Format("{0} LV.10", text_controll.data[96][setting_controll.lang_int]);

        //로비
        lobby_text.text = string.Format("{0}", text_controll.data[478][setting_controll.lang_int]);
        //로비 넓히기
        lobby_text_content.text = string.Format("{0}", text_controll.data[479][setting_controll.lang_int]);

        // The second EXP label set uses rows 110 to 115 in the same order as the first set's rows
        // 70 to 75.
        vocal2_EXP_text.text = string.Format("{0}", text_controll.data[110][setting_controll.lang_int]);
        dance2_EXP_text.text = string.Format("{0}", text_controll.data[111][setting_controll.lang_int]);
        enter2_EXP_text.text = string.Format("{0}", text_controll.data[112][setting_controll.lang_int]);
        acting2_EXP_text.text = string.Format("{0}", text_controll.data[113][setting_controll.lang_int]);
        lyticism2_EXP_text.text = string.Format("{0}", text_controll.data[114][setting_controll.lang_int]);
        composing2_EXP_text.text = string.Format("{0}", text_controll.data[115][setting_controll.lang_int]);

        // Room labels take rows 92 to 97, the same rows the comlv labels and the rp requirement
        // texts use.
        vocal_Room_text.text = string.Format("{0}", text_controll.data[92][setting_controll.lang_int]);
        dance_Room_text.text = string.Format("{0}", text_controll.data[93][setting_controll.lang_int]);
        enter_Room_text.text = string.Format("{0}", text_controll.data[94][setting_controll.lang_int]);
        acting_Room_text.text = string.Format("{0}", text_controll.data[95][setting_controll.lang_int]);
        lyticism_Room_text.text = string.Format("{0}", text_controll.data[96][setting_controll.lang_int]);
        composing_Room_text.text = string.Format("{0}", text_controll.data[97][setting_controll.lang_int]);

        furni_text.text = string.Format("{0}", text_controll.data[1428][setting_controll.lang_int]);
        // Row 771 labels the home entry and is reused as the requirement label for furni_comp_5 to
        // furni_comp_8.
        home_text.text = string.Format("{0}", text_controll.data[771][setting_controll.lang_int]);
        living_r_text.text = string.Format("{0}", text_controll.data[1429][setting_controll.lang_int]);
        kitchen_r_text.text = string.Format("{0}", text_controll.data[1430][setting_controll.lang_int]);
        bath_text.text = string.Format("{0}", text_controll.data[1431][setting_controll.lang_int]);
        room1_text.text = string.Format("{0}1", text_controll.data[1432][setting_controll.lang_int]);
        room2_text.text = string.Format("{0}2", text_controll.data[1432][setting_controll.lang_int]);
        room3_text.text = string.Format("{0}3", text_controll.data[1432][setting_controll.lang_int]);
        room4_text.text = string.Format("{0}4", text_controll.data[1432][setting_controll.lang_int]);
        room5_text.text = string.Format("{0}5", text_controll.data[1432][setting_controll.lang_int]);

        // Furniture requirement labels: entries 1 to 4 and 9 show row 76 at LV.10, and entries 5
        // to 8 show row 771 at LV.25, 50, 75 and 100.
        furni_comp_1.text = string.Format("{0} LV.10", text_controll.data[76][setting_controll.lang_int]);
        furni_comp_2.text = string.Format("{0} LV.10", text_controll.data[76][setting_controll.lang_int]);
        furni_comp_3.text = string.Format("{0} LV.10", text_controll.data[76][setting_controll.lang_int]);
        furni_comp_4.text = string.Format("{0} LV.10", text_controll.data[76][setting_controll.lang_int]);
        furni_comp_5.text = string.Format("{0} LV.25", text_controll.data[771][setting_controll.lang_int]);
        furni_comp_6.text = string.Format("{0} LV.50", text_controll.data[771][setting_controll.lang_int]);
        furni_comp_7.text = string.Format("{0} LV.75", text_controll.data[771][setting_controll.lang_int]);
        furni_comp_8.text = string.Format("{0} LV.100", text_controll.data[771][setting_controll.lang_int]);
        furni_comp_9.text = string.Format("{0} LV.10", text_controll.data[76][setting_controll.lang_int]);
    }

}
