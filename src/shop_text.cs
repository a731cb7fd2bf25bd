/*
 * Fills the shop screen's UI Text labels with localized strings. Start loads the saved language
 * code from PlayerPrefs into the static setting_controll.lang_int. It then calls CustomProcess_2
 * on the text_controll component of the "Text_cont" object and runs change_lang. change_lang
 * writes each label from text_controll.data[row][lang_int]. RealProperty_Up_Btn is separate: it
 * resets the upgrade button labels, then marks any whose shop level has reached a cap derived from
 * office_controll.Office_N. Both methods read shared static state and can be called again to
 * refresh the labels.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields are public Text references assigned in the Unity Inspector. The methods never create
/// or look them up, so an unassigned one throws when it is written.
/// </summary>
public class shop_text : MonoBehaviour {
    public Text shop_text2;

    public Text fancy_text;
    public Text joboffer_text;
    public Text foodshop_text;
    public Text buffshop_text;
    public Text realproperty_text;

    public Text hair_gatcha_text;
    public Text clo_gatcha_text;

    public Text vocal_tra_text;
    public Text dance_tra_text;
    public Text enter_tra_text;
    public Text acting_tra_text;
    public Text lyticism_tra_text;
    public Text composing_tra_text;

    public Text vocal_EXP_text;
    public Text dance_EXP_text;
    public Text enter_EXP_text;
    public Text acting_EXP_text;
    public Text lyticism_EXP_text;
    public Text composing_EXP_text;

    /// <summary>
    /// The second EXP set reads rows 110 to 115, separate from the first set's rows 70 to 75, so
    /// the two sets can show different strings.
    /// </summary>
    public Text vocal2_EXP_text;
    public Text dance2_EXP_text;
    public Text enter2_EXP_text;
    public Text acting2_EXP_text;
    public Text lyticism2_EXP_text;
    public Text composing2_EXP_text;

    public Text comlv_1;
    public Text comlv_2;
    public Text comlv_3;
    public Text comlv_4;
    public Text beverage_text;
    public Text COOLf_text;
    public Text CUTEf_text;
    public Text PRETTYf_text;
    public Text SEXYf_text;
    public Text HPf_text;

    public Text pill_2_text;

    public Text pill_text;
    public Text gamespeed_text;
    public Text expriance_text;
    public Text removead_text;
    public Text incomeup_text;

    public Text vocal_Room_text;
    public Text dance_Room_text;
    public Text enter_Room_text;
    public Text acting_Room_text;
    public Text lyticism_Room_text;
    public Text composing_Room_text;
    public Text feed_text;

    public Text feed_title;


    public Text lobby_text;
    public Text lobby_text_content;

    public Text ven_tra_text;
    public Text ven_EXP_text;

    public Text body_text;

    public Text auto_buff_text;

    /// <summary>
    /// change_lang writes one string to every element of an array: buy_text gets row 17,
    /// use_ads_text 61, use_money_text 62, use_gem_text 63 and more_info_text 1263. The loops run
    /// to Length, so these arrays may have any size, including zero.
    /// </summary>
    public Text[] use_ads_text;
    public Text[] use_money_text;
    public Text[] use_gem_text;
    public Text[] buy_text;
    /// <summary>
    /// Only RealProperty_Up_Btn writes this array. Indices 14 to 20 pair with officeS_lv,
    /// vocalS_lv, danceS_lv, enterS_lv, actingS_lv, lyrS_lv and comS_lv in that order, so the array
    /// needs at least 21 elements once any cap is reached.
    /// </summary>
    public Text[] upgrade_text;
    public Text restore_text;

    public Text furni_text;
    public Text living_r_text;
    public Text kitchen_r_text;
    public Text bath_text;
    public Text room1_text;
    public Text room2_text;
    public Text room3_text;
    public Text room4_text;
    public Text room5_text;
    public Text home_text;
    public Text furni_comp_1;
    public Text furni_comp_2;
    public Text furni_comp_3;
    public Text furni_comp_4;
    public Text furni_comp_5;
    public Text furni_comp_6;
    public Text furni_comp_7;
    public Text furni_comp_8;
    public Text furni_comp_9;

    public Text[] more_info_text;

    /// <summary>
    /// The sizes 4 to 7 cover the highest index change_lang writes in each array. The Inspector's
    /// serialized size replaces these initializers, so a smaller serialized array throws
    /// IndexOutOfRangeException.
    /// </summary>
    public Text[] rp_ent = new Text[4];
    public Text[] rp_act = new Text[5];
    public Text[] rp_lyr = new Text[6];
    public Text[] rp_com = new Text[7];


    public Text a_rank_1;
    public Text a_rank_2;
    public Text a_rank_3;

    public Text s_rank_1;
    public Text s_rank_2;
    public Text s_rank_3;

    public Text ss_rank_1;
    public Text ss_rank_2;
    public Text ss_rank_3;

    public Text starter_1;
    public Text starter_2;
    public Text starter_3;

    /// <summary>
    /// Each theme has a _w and a _m label. change_lang gives both the same theme name and changes
    /// only the suffix in parentheses.
    /// </summary>
    public Text theme_w;
    public Text theme_m;

    public Text Blacktheme_w;
    public Text Blacktheme_m;

    public Text Yellowtheme_w;
    public Text Yellowtheme_m;

    public Text Bluetheme_w;
    public Text Bluetheme_m;



    void Start () {
        // lang_int must be set before change_lang runs, because every lookup there uses this
        // string as the key into a data row.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // GameObject.Find returns null when no active object has this name; GetComponent would
        // then throw, and change_lang would never run. CustomProcess_2 is called before
        // change_lang reads text_controll.data.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();
    }

    /// <summary>
    /// Resets every upgrade label to row 58, then overwrites the capped ones with the literal FULL,
    /// which does not change with language. The reset has to come first: without it, a label marked
    /// FULL earlier would keep that text after Office_N rises and lifts the cap.
    /// </summary>
    public void RealProperty_Up_Btn() {
        for (int i = 0; i < upgrade_text.Length; i++) {
            upgrade_text[i].text = string.Format("{0}", text_controll.data[58][setting_controll.lang_int]);
        }

        //더이상 업그레이드가 불가능
        if (shop_controll.officeS_lv >= (office_controll.Office_N + 1) * 10) {
            upgrade_text[14].text = "FULL";
        }

        // Office, vocal and dance share the cap (Office_N + 1) * 10. Each later stat unlocks one
        // office step later, with a cap 10 lower. Example: Office_N = 2 gives a cap of 30 for
        // these three, 20 for enterS_lv and 10 for actingS_lv; lyrS_lv and comS_lv are not
        // checked.
        if (shop_controll.vocalS_lv >= (office_controll.Office_N + 1) * 10) {
            upgrade_text[15].text = "FULL";
        }

        if (shop_controll.danceS_lv >= (office_controll.Office_N + 1) * 10) {
            upgrade_text[16].text = "FULL";
        }

        // The Office_N >= 1 guard stops the cap from being 0 at Office_N = 0, where any level of 0
        // or more would show FULL. The acting, lyrS and comS checks use guards of 2, 3 and 4 for
        // the same reason, since their caps would otherwise be zero or negative.
        if (office_controll.Office_N >= 1 && shop_controll.enterS_lv >= office_controll.Office_N * 10) {
            upgrade_text[17].text = "FULL";
        }

        if (office_controll.Office_N >= 2 && shop_controll.actingS_lv >= (office_controll.Office_N - 1) * 10) {
            upgrade_text[18].text = "FULL";
        }

        if (office_controll.Office_N >= 3 && shop_controll.lyrS_lv >= (office_controll.Office_N - 2) * 10) {
            upgrade_text[19].text = "FULL";
        }

        if (office_controll.Office_N >= 4 && shop_controll.comS_lv >= (office_controll.Office_N - 3) * 10) {
            upgrade_text[20].text = "FULL";
        }
    }

    /// <summary>
    /// Rewrites each label from text_controll.data for the current lang_int, so calling it again
    /// after lang_int changes switches the shop to the new language. The assignments run in
    /// sequence with no checks. If a lookup or a label reference fails, the exception stops the
    /// method, and the labels after that point keep their old text.
    /// </summary>
    public void change_lang() {

        for (int i = 0; i < buy_text.Length; i++) {
            buy_text[i].text = string.Format("{0}", text_controll.data[17][setting_controll.lang_int]);
        }

        for (int i = 0; i < use_ads_text.Length; i++) {
            use_ads_text[i].text = string.Format("{0}", text_controll.data[61][setting_controll.lang_int]);
        }

        for (int i = 0; i < use_money_text.Length; i++) {
            use_money_text[i].text = string.Format("{0}", text_controll.data[62][setting_controll.lang_int]);
        }

        for (int i = 0; i < use_gem_text.Length; i++) {
            use_gem_text[i].text = string.Format("{0}", text_controll.data[63][setting_controll.lang_int]);
        }

        // Each theme label pairs a theme name (rows 1610, 1611, 1612, 1615) with row 357 for _w or
        // row 356 for _m in parentheses. Name N and suffix E give "N (E)".
        theme_w.text = string.Format("{0} ({1})", text_controll.data[1610][setting_controll.lang_int], text_controll.data[357][setting_controll.lang_int]);
        theme_m.text = string.Format("{0} ({1})", text_controll.data[1610][setting_controll.lang_int], text_controll.data[356][setting_controll.lang_int]);

        Blacktheme_w.text = string.Format("{0} ({1})", text_controll.data[1611][setting_controll.lang_int], text_controll.data[357][setting_controll.lang_int]);
        Blacktheme_m.text = string.Format("{0} ({1})", text_controll.data[1611][setting_controll.lang_int], text_controll.data[356][setting_controll.lang_int]);

        Yellowtheme_w.text = string.Format("{0} ({1})", text_controll.data[1612][setting_controll.lang_int], text_controll.data[357][setting_controll.lang_int]);
        Yellowtheme_m.text = string.Format("{0} ({1})", text_controll.data[1612][setting_controll.lang_int], text_controll.data[356][setting_controll.lang_int]);

        Bluetheme_w.text = string.Format("{0} ({1})", text_controll.data[1615][setting_controll.lang_int], text_controll.data[357][setting_controll.lang_int]);
        Bluetheme_m.text = string.Format("{0} ({1})", text_controll.data[1615][setting_controll.lang_int], text_controll.data[356][setting_controll.lang_int]);

        // The rank letter is a literal placed directly before row 132, with no space. Rows 716,
        // 132 and 135 holding X, Y and Z give "X AY Z", "X SY Z" and "X SSY Z".
        a_rank_1.text = string.Format("{0} A{1} {2}", text_controll.data[716][setting_controll.lang_int], text_controll.data[132][setting_controll.lang_int], text_controll.data[135][setting_controll.lang_int]);
        s_rank_1.text = string.Format("{0} S{1} {2}", text_controll.data[716][setting_controll.lang_int], text_controll.data[132][setting_controll.lang_int], text_controll.data[135][setting_controll.lang_int]);
        ss_rank_1.text = string.Format("{0} SS{1} {2}", text_controll.data[716][setting_controll.lang_int], text_controll.data[132][setting_controll.lang_int], text_controll.data[135][setting_controll.lang_int]);

        // The amounts are fixed literals, with comma grouping that stays the same in every
        // language. rank_2 labels use row 542 and rank_3 labels use row 768; for each rank, the
        // rank_3 amount is twice the rank_2 amount.
        a_rank_2.text = string.Format("{0} 1,000", text_controll.data[542][setting_controll.lang_int]);
        s_rank_2.text = string.Format("{0} 2,000", text_controll.data[542][setting_controll.lang_int]);
        ss_rank_2.text = string.Format("{0} 5,000", text_controll.data[542][setting_controll.lang_int]);

        a_rank_3.text = string.Format("{0} 2,000", text_controll.data[768][setting_controll.lang_int]);
        s_rank_3.text = string.Format("{0} 4,000", text_controll.data[768][setting_controll.lang_int]);
        ss_rank_3.text = string.Format("{0} 10,000", text_controll.data[768][setting_controll.lang_int]);

        // The digit is appended with no space, so a row 1609 text T gives T1, T2 and T3. room1 to
        // room5 further down follow the same pattern with row 1432.
        starter_1.text = string.Format("{0}1", text_controll.data[1609][setting_controll.lang_int]);
        starter_2.text = string.Format("{0}2", text_controll.data[1609][setting_controll.lang_int]);
        starter_3.text = string.Format("{0}3", text_controll.data[1609][setting_controll.lang_int]);

        restore_text.text = string.Format("{0}", text_controll.data[1369][setting_controll.lang_int]);

        shop_text2.text = string.Format("{0}", text_controll.data[7][setting_controll.lang_int]);
        fancy_text.text = string.Format("{0}", text_controll.data[53][setting_controll.lang_int]);
        joboffer_text.text = string.Format("{0}", text_controll.data[54][setting_controll.lang_int]);
        foodshop_text.text = string.Format("{0}", text_controll.data[55][setting_controll.lang_int]);
        buffshop_text.text = string.Format("{0}", text_controll.data[56][setting_controll.lang_int]);
        realproperty_text.text = string.Format("{0}", text_controll.data[57][setting_controll.lang_int]);

        hair_gatcha_text.text = string.Format("{0}", text_controll.data[59][setting_controll.lang_int]);
        clo_gatcha_text.text = string.Format("{0}", text_controll.data[60][setting_controll.lang_int]);

        // Training labels use rows 64 to 69 and the first EXP labels use rows 70 to 75, in the
        // same field order: vocal, dance, enter, acting, lyticism, composing.
        vocal_tra_text.text = string.Format("{0}", text_controll.data[64][setting_controll.lang_int]);
        dance_tra_text.text = string.Format("{0}", text_controll.data[65][setting_controll.lang_int]);
        enter_tra_text.text = string.Format("{0}", text_controll.data[66][setting_controll.lang_int]);
        acting_tra_text.text = string.Format("{0}", text_controll.data[67][setting_controll.lang_int]);
        lyticism_tra_text.text = string.Format("{0}", text_controll.data[68][setting_controll.lang_int]);
        composing_tra_text.text = string.Format("{0}", text_controll.data[69][setting_controll.lang_int]);

        vocal_EXP_text.text = string.Format("{0}", text_controll.data[70][setting_controll.lang_int]);
        dance_EXP_text.text = string.Format("{0}", text_controll.data[71][setting_controll.lang_int]);
        enter_EXP_text.text = string.Format("{0}", text_controll.data[72][setting_controll.lang_int]);
        acting_EXP_text.text = string.Format("{0}", text_controll.data[73][setting_controll.lang_int]);
        lyticism_EXP_text.text = string.Format("{0}", text_controll.data[74][setting_controll.lang_int]);
        composing_EXP_text.text = string.Format("{0}", text_controll.data[75][setting_controll.lang_int]);

        // Word order depends on the language code. For "1", "4", "5" and "6", the text from rows
        // 94 to 97 comes before row 480; for "2" and "3" it comes after. For any other code the
        // comlv labels are not touched and keep their earlier text. The single | evaluates every
        // comparison but gives the same result as ||.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6") {
            comlv_1.text = string.Format("{0} {1}", text_controll.data[94][setting_controll.lang_int], text_controll.data[480][setting_controll.lang_int]);
            comlv_2.text = string.Format("{0} {1}", text_controll.data[95][setting_controll.lang_int], text_controll.data[480][setting_controll.lang_int]);
            comlv_3.text = string.Format("{0} {1}", text_controll.data[96][setting_controll.lang_int], text_controll.data[480][setting_controll.lang_int]);
            comlv_4.text = string.Format("{0} {1}", text_controll.data[97][setting_controll.lang_int], text_controll.data[480][setting_controll.lang_int]);
        }
        // The "2" and "3" branches build identical strings.
        if (setting_controll.lang_int == "2") {
            comlv_1.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[94][setting_controll.lang_int]);
            comlv_2.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[95][setting_controll.lang_int]);
            comlv_3.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[96][setting_controll.lang_int]);
            comlv_4.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[97][setting_controll.lang_int]);
        }
        if (setting_controll.lang_int == "3") {
            comlv_1.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[94][setting_controll.lang_int]);
            comlv_2.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[95][setting_controll.lang_int]);
            comlv_3.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[96][setting_controll.lang_int]);
            comlv_4.text = string.Format("{0} {1}", text_controll.data[480][setting_controll.lang_int], text_controll.data[97][setting_controll.lang_int]);
        }


        ven_tra_text.text = string.Format("{0}", text_controll.data[108][setting_controll.lang_int]);
        ven_EXP_text.text = string.Format("{0}", text_controll.data[109][setting_controll.lang_int]);

        // beverage_lv_hp is read once here and placed between rows 80 and 81 with no spaces; a
        // value of 5 gives row 80 text + "5" + row 81 text. The label does not follow later
        // changes to that value until change_lang runs again.
        beverage_text.text = string.Format("{0}{1}{2}", text_controll.data[80][setting_controll.lang_int], shop_controll.beverage_lv_hp, text_controll.data[81][setting_controll.lang_int]);
        COOLf_text.text = string.Format("{0}", text_controll.data[82][setting_controll.lang_int]);
        CUTEf_text.text = string.Format("{0}", text_controll.data[83][setting_controll.lang_int]);
        PRETTYf_text.text = string.Format("{0}", text_controll.data[84][setting_controll.lang_int]);
        SEXYf_text.text = string.Format("{0}", text_controll.data[85][setting_controll.lang_int]);
        HPf_text.text = string.Format("{0}", text_controll.data[86][setting_controll.lang_int]);

        feed_text.text = string.Format("{0}", text_controll.data[98][setting_controll.lang_int]);
        // feed_title reuses row 55, the same text as foodshop_text.
        feed_title.text = string.Format("{0}", text_controll.data[55][setting_controll.lang_int]);

        pill_2_text.text = string.Format("{0}", text_controll.data[1391][setting_controll.lang_int]);

        pill_text.text = string.Format("{0}", text_controll.data[87][setting_controll.lang_int]);
        gamespeed_text.text = string.Format("{0}", text_controll.data[88][setting_controll.lang_int]);
        expriance_text.text = string.Format("{0}", text_controll.data[89][setting_controll.lang_int]);
        removead_text.text = string.Format("{0}", text_controll.data[90][setting_controll.lang_int]);
        incomeup_text.text = string.Format("{0}", text_controll.data[91][setting_controll.lang_int]);

        body_text.text = string.Format("{0}", text_controll.data[287][setting_controll.lang_int]);

        auto_buff_text.text = string.Format("{0}", text_controll.data[414][setting_controll.lang_int]);

        for (int i = 0; i < more_info_text.Length; i++) {
            more_info_text[i].text = string.Format("{0}", text_controll.data[1263][setting_controll.lang_int]);
        }

        // Each requirement list adds one row per tier. rp_ent needs rows 76, 92, 478 and 93 at
        // LV.10. Each later array raises those four by 10, adds the next of rows 94, 95 and 96 at
        // LV.10, and raises the rows added earlier by 10. rp_com ends with four rows at LV.40, 94
        // at LV.30, 95 at LV.20 and 96 at LV.10.
        rp_ent[0].text = string.Format("{0} LV.10", text_controll.data[76][setting_controll.lang_int]);
        rp_ent[1].text = string.Format("{0} LV.10", text_controll.data[92][setting_controll.lang_int]);
        rp_ent[2].text = string.Format("{0} LV.10", text_controll.data[478][setting_controll.lang_int]);
        rp_ent[3].text = string.Format("{0} LV.10", text_controll.data[93][setting_controll.lang_int]);

        rp_act[0].text = string.Format("{0} LV.20", text_controll.data[76][setting_controll.lang_int]);
        rp_act[1].text = string.Format("{0} LV.20", text_controll.data[92][setting_controll.lang_int]);
        rp_act[2].text = string.Format("{0} LV.20", text_controll.data[478][setting_controll.lang_int]);
        rp_act[3].text = string.Format("{0} LV.20", text_controll.data[93][setting_controll.lang_int]);
        rp_act[4].text = string.Format("{0} LV.10", text_controll.data[94][setting_controll.lang_int]);

        rp_lyr[0].text = string.Format("{0} LV.30", text_controll.data[76][setting_controll.lang_int]);
        rp_lyr[1].text = string.Format("{0} LV.30", text_controll.data[92][setting_controll.lang_int]);
        rp_lyr[2].text = string.Format("{0} LV.30", text_controll.data[478][setting_controll.lang_int]);
        rp_lyr[3].text = string.Format("{0} LV.30", text_controll.data[93][setting_controll.lang_int]);
        rp_lyr[4].text = string.Format("{0} LV.20", text_controll.data[94][setting_controll.lang_int]);
        rp_lyr[5].text = string.Format("{0} LV.10", text_controll.data[95][setting_controll.lang_int]);

        rp_com[0].text = string.Format("{0} LV.40", text_controll.data[76][setting_controll.lang_int]);
        rp_com[1].text = string.Format("{0} LV.40", text_controll.data[92][setting_controll.lang_int]);
        rp_com[2].text = string.Format("{0} LV.40", text_controll.data[478][setting_controll.lang_int]);
        rp_com[3].text = string.Format("{0} LV.40", text_controll.data[93][setting_controll.lang_int]);
        rp_com[4].text = string.Format("{0} LV.30", text_controll.data[94][setting_controll.lang_int]);
        rp_com[5].text = string.Format("{0} LV.20", text_controll.data[95][setting_controll.lang_int]);
        rp_com[6].text = string.Format("{0} LV.10", text_controll.data[96][setting_controll.lang_int]);

        // lobby_text uses row 478, the same text listed in every rp_ requirement array above.
        lobby_text.text = string.Format("{0}", text_controll.data[478][setting_controll.lang_int]);
        lobby_text_content.text = string.Format("{0}", text_controll.data[479][setting_controll.lang_int]);

        vocal2_EXP_text.text = string.Format("{0}", text_controll.data[110][setting_controll.lang_int]);
        dance2_EXP_text.text = string.Format("{0}", text_controll.data[111][setting_controll.lang_int]);
        enter2_EXP_text.text = string.Format("{0}", text_controll.data[112][setting_controll.lang_int]);
        acting2_EXP_text.text = string.Format("{0}", text_controll.data[113][setting_controll.lang_int]);
        lyticism2_EXP_text.text = string.Format("{0}", text_controll.data[114][setting_controll.lang_int]);
        composing2_EXP_text.text = string.Format("{0}", text_controll.data[115][setting_controll.lang_int]);

        // Room labels take rows 92 to 97 in field order. The same rows supply the comlv texts and
        // the rp_ requirement texts, so those show the same words as these labels.
        vocal_Room_text.text = string.Format("{0}", text_controll.data[92][setting_controll.lang_int]);
        dance_Room_text.text = string.Format("{0}", text_controll.data[93][setting_controll.lang_int]);
        enter_Room_text.text = string.Format("{0}", text_controll.data[94][setting_controll.lang_int]);
        acting_Room_text.text = string.Format("{0}", text_controll.data[95][setting_controll.lang_int]);
        lyticism_Room_text.text = string.Format("{0}", text_controll.data[96][setting_controll.lang_int]);
        composing_Room_text.text = string.Format("{0}", text_controll.data[97][setting_controll.lang_int]);

        furni_text.text = string.Format("{0}", text_controll.data[1428][setting_controll.lang_int]);

        home_text.text = string.Format("{0}", text_controll.data[771][setting_controll.lang_int]);
        living_r_text.text = string.Format("{0}", text_controll.data[1429][setting_controll.lang_int]);
        kitchen_r_text.text = string.Format("{0}", text_controll.data[1430][setting_controll.lang_int]);
        bath_text.text = string.Format("{0}", text_controll.data[1431][setting_controll.lang_int]);

        room1_text.text = string.Format("{0}1", text_controll.data[1432][setting_controll.lang_int]);
        room2_text.text = string.Format("{0}2", text_controll.data[1432][setting_controll.lang_int]);
        room3_text.text = string.Format("{0}3", text_controll.data[1432][setting_controll.lang_int]);
        room4_text.text = string.Format("{0}4", text_controll.data[1432][setting_controll.lang_int]);
        room5_text.text = string.Format("{0}5", text_controll.data[1432][setting_controll.lang_int]);

        // furni_comp 1 to 4 and furni_comp_9 require row 76 at LV.10. furni_comp 5 to 8 require
        // home_text's row 771 at LV.25, LV.50, LV.75 and LV.100, in steps of 25.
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
