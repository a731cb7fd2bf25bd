/*
 * Localises the labels of a management screen by filling each Text component from
 * text_controll.data. On start it restores the saved language key into setting_controll.lang_int,
 * has the text_controll component on the Text_cont object run CustomProcess_2, then calls
 * change_lang. change_lang looks up each label first by a fixed entry number and then by the
 * current language key. Calling it again after lang_int changes refreshes all listed labels in
 * place. Several labels share one entry, and a few join two entries or add literal level text.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text;

public partial class Manage_text : MonoBehaviour
{
      /// <summary>
      /// Unity calls Start once before the first frame. The order matters: lang_int has to be set
      /// and CustomProcess_2 has to run before change_lang reads text_controll.data with that key.
      /// </summary>
      void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // If no active object named Text_cont exists, Find returns null and this line throws, so
        // change_lang never runs and the labels keep their scene text.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();
    }

    /// <summary>
    /// Public so it can be called again after the language key changes. Every lookup uses the
    /// current setting_controll.lang_int as the second index, so a key the table lacks fails on the
    /// first lookup.
    /// </summary>
    public void change_lang()
    {
        // Every element of manager_name_text gets the same entry 51 that name_text shows below. An
        // empty array is skipped without error.
        for (int a = 0; a < manager_name_text.Length; a++)
        {
            manager_name_text[a].text = string.Format("{0}", text_controll.data[51][setting_controll.lang_int]);
        }
        for (int d = 0; d < select_text.Length; d++)
        {
            // Every select_text element shows entry 314.
            select_text[d].text = string.Format("{0}", text_controll.data[314][setting_controll.lang_int]);
        }
        // Joins entry 330, the one manager_text shows, and entry 51 with one space between them.
        manager_name_text2.text = string.Format("{0} {1}", text_controll.data[330][setting_controll.lang_int],text_controll.data[51][setting_controll.lang_int]);
        // Slot 0 shows only a dash and reads no table entry. Slots 1 to 9 are written by fixed
        // index, so company_lv_text needs at least ten elements or an IndexOutOfRangeException
        // stops the remaining labels from updating.
        company_lv_text[0].text = string.Format("-");
        // Each of slots 1 to 9 is entry 76, a space, a literal level, then entry 376 with no space
        // before it. The level is 20 for slots 1 to 3, 30 for slots 4 to 6, and 40, 60 and 80 for
        // slots 7, 8 and 9. For example, slot 5 becomes "<76> LV.30<376>".
        company_lv_text[1].text = string.Format("{0} LV.20{1}", text_controll.data[76][setting_controll.lang_int],text_controll.data[376][setting_controll.lang_int]);
        company_lv_text[2].text = string.Format("{0} LV.20{1}", text_controll.data[76][setting_controll.lang_int],text_controll.data[376][setting_controll.lang_int]);
        company_lv_text[3].text = string.Format("{0} LV.20{1}", text_controll.data[76][setting_controll.lang_int],text_controll.data[376][setting_controll.lang_int]);
        company_lv_text[4].text = string.Format("{0} LV.30{1}", text_controll.data[76][setting_controll.lang_int],text_controll.data[376][setting_controll.lang_int]);
        company_lv_text[5].text = string.Format("{0} LV.30{1}", text_controll.data[76][setting_controll.lang_int],text_controll.data[376][setting_controll.lang_int]);
        company_lv_text[6].text = string.Format("{0} LV.30{1}", text_controll.data[76][setting_controll.lang_int],text_controll.data[376][setting_controll.lang_int]);
        company_lv_text[7].text = string.Format("{0} LV.40{1}", text_controll.data[76][setting_controll.lang_int],text_controll.data[376][setting_controll.lang_int]);
        company_lv_text[8].text = string.Format("{0} LV.60{1}", text_controll.data[76][setting_controll.lang_int],text_controll.data[376][setting_controll.lang_int]);
        company_lv_text[9].text = string.Format("{0} LV.80{1}", text_controll.data[76][setting_controll.lang_int],text_controll.data[376][setting_controll.lang_int]);

        // Slot i reads entry 1635 + i, so slot 3 gets 1638 and slot 9 gets 1644. The array also
        // needs ten elements.
        real_manager_name_text[0].text = string.Format("{0}", text_controll.data[1635][setting_controll.lang_int]);
        real_manager_name_text[1].text = string.Format("{0}", text_controll.data[1636][setting_controll.lang_int]);
        real_manager_name_text[2].text = string.Format("{0}", text_controll.data[1637][setting_controll.lang_int]);
        real_manager_name_text[3].text = string.Format("{0}", text_controll.data[1638][setting_controll.lang_int]);
        real_manager_name_text[4].text = string.Format("{0}", text_controll.data[1639][setting_controll.lang_int]);
        real_manager_name_text[5].text = string.Format("{0}", text_controll.data[1640][setting_controll.lang_int]);
        real_manager_name_text[6].text = string.Format("{0}", text_controll.data[1641][setting_controll.lang_int]);
        real_manager_name_text[7].text = string.Format("{0}", text_controll.data[1642][setting_controll.lang_int]);
        real_manager_name_text[8].text = string.Format("{0}", text_controll.data[1643][setting_controll.lang_int]);
        real_manager_name_text[9].text = string.Format("{0}", text_controll.data[1644][setting_controll.lang_int]);

        // string.Format with "{0}" turns the looked-up value into a string, and a null entry shows
        // as an empty label rather than throwing.
        manager_text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
        manage_text.text = string.Format("{0}", text_controll.data[134][setting_controll.lang_int]);
        trainee_text.text = string.Format("{0}", text_controll.data[135][setting_controll.lang_int]);
        company_text.text = string.Format("{0}", text_controll.data[136][setting_controll.lang_int]);
        name_text.text = string.Format("{0}", text_controll.data[51][setting_controll.lang_int]);
        stagename_text.text = string.Format("{0}", text_controll.data[137][setting_controll.lang_int]);
        age_text.text = string.Format("{0}", text_controll.data[123][setting_controll.lang_int]);
        gender_text.text = string.Format("{0}", text_controll.data[124][setting_controll.lang_int]);
        passion_text.text = string.Format("{0}", text_controll.data[138][setting_controll.lang_int]);
        vocal_text.text = string.Format("{0}", text_controll.data[125][setting_controll.lang_int]);
        dance_text.text = string.Format("{0}", text_controll.data[126][setting_controll.lang_int]);
        enter_text.text = string.Format("{0}", text_controll.data[127][setting_controll.lang_int]);
        acting_text.text = string.Format("{0}", text_controll.data[128][setting_controll.lang_int]);
        lyr_text.text = string.Format("{0}", text_controll.data[129][setting_controll.lang_int]);
        com_text.text = string.Format("{0}", text_controll.data[130][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}", text_controll.data[131][setting_controll.lang_int]);
        expulsion_text.text = string.Format("{0}", text_controll.data[133][setting_controll.lang_int]);
        // Reuses entry 131, the one fan_text shows alone, and adds entry 132 after a space.
        rank_text.text = string.Format("{0} {1}", text_controll.data[131][setting_controll.lang_int], text_controll.data[132][setting_controll.lang_int]);
        sns_text.text = string.Format("{0}",text_controll.data[139][setting_controll.lang_int]);
        level_up_text.text = string.Format("{0}", text_controll.data[144][setting_controll.lang_int]);
        special_text.text = string.Format("{0}", text_controll.data[146][setting_controll.lang_int]);
        idolg_text.text = string.Format("{0}", text_controll.data[147][setting_controll.lang_int]);
        light_text.text = string.Format("{0}", text_controll.data[148][setting_controll.lang_int]);
        disbandment_text.text = string.Format("{0}", text_controll.data[149][setting_controll.lang_int]);
        company_name_text.text = string.Format("{0}", text_controll.data[364][setting_controll.lang_int]);
        totalprofit_text.text = string.Format("{0}", text_controll.data[153][setting_controll.lang_int]);
        total_album_text.text = string.Format("{0}", text_controll.data[154][setting_controll.lang_int]);
        tatalfan_text.text = string.Format("{0}", text_controll.data[155][setting_controll.lang_int]);
        level_text.text = string.Format("{0}", text_controll.data[150][setting_controll.lang_int]);
        company_info_text.text =string.Format("{0}", text_controll.data[361][setting_controll.lang_int]);
        operating_text.text =string.Format("{0}", text_controll.data[362][setting_controll.lang_int]);
        group_N_text.text =string.Format("{0}", text_controll.data[363][setting_controll.lang_int]);
        company_name_2_text.text =string.Format("{0}", text_controll.data[152][setting_controll.lang_int]);
        // Entry 153 is shared with totalprofit_text, so both profit labels always match. In the
        // same way, album_total_text repeats total_album_text (154) and group_text repeats
        // idolg_text (147).
        total_profit_2_text.text =string.Format("{0}", text_controll.data[153][setting_controll.lang_int]);
        Array_text.text =string.Format("{0}", text_controll.data[400][setting_controll.lang_int]);
        new_RS.text =string.Format("{0}", text_controll.data[718][setting_controll.lang_int]);
        new_MS.text =string.Format("{0}", text_controll.data[719][setting_controll.lang_int]);
        new_YV.text =string.Format("{0}", text_controll.data[720][setting_controll.lang_int]);
        group_text.text =string.Format("{0}", text_controll.data[147][setting_controll.lang_int]);
        album_total_text.text =string.Format("{0}", text_controll.data[154][setting_controll.lang_int]);
        fan_club_text.text =string.Format("{0}", text_controll.data[767][setting_controll.lang_int]);
        History_t.text =string.Format("{0}", text_controll.data[1362][setting_controll.lang_int]);
        // Both select buttons use entry 1448, so they show identical text.
        SelectExpulsionBtn_t.text =string.Format("{0}", text_controll.data[1448][setting_controll.lang_int]);
        SelectABTransferBtn_t.text =string.Format("{0}", text_controll.data[1448][setting_controll.lang_int]);
        // Entry 103 is shared by both OK labels, SelectExpulsionOK_t and select_ok_t.
        SelectExpulsionOK_t.text =string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
        select_t.text =string.Format("{0}", text_controll.data[440][setting_controll.lang_int]);
        select_ok_t.text =string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
    }
}
