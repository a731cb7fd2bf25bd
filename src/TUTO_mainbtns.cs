/*
 * Sets the label text of a tutorial button by choosing a localized entry according to the
 * GameObject's name. It first reloads the language setting from PlayerPrefs and rebuilds the text
 * table, so the lookups below need those two calls to run first. Names ending in "(Clone)" match
 * instantiated prefabs, and the others must match exactly. The contract bar case also computes the
 * remaining contract time from the current group's saved values.
 */
using UnityEngine;

public partial class TUTO_mainbtns : MonoBehaviour
{
    void Start()
    {
        // The lang_int read here is the second key of every text lookup below, so it must be set
        // before CustomProcess and before any lookup.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");//언어셋팅
        text_controll.CustomProcess();//가져온 언어 셋팅

        // The checks are separate ifs rather than else-if, but the names all differ, so at most
        // one branch runs. If no name matches, t.text keeps whatever text the prefab already had.
        if (gameObject.name == "TUTO_producing(Clone)")
            t.text = string.Format("{0}", text_controll.data[4][setting_controll.lang_int]);

        if (gameObject.name == "TUTO_schedule(Clone)")
            t.text = string.Format("{0}", text_controll.data[5][setting_controll.lang_int]);

        if (gameObject.name == "TUTO_concert(Clone)")
            t.text = string.Format("{0}", text_controll.data[6][setting_controll.lang_int]);

        if (gameObject.name == "TUTO_shop(Clone)")
            t.text = string.Format("{0}", text_controll.data[7][setting_controll.lang_int]);

        if (gameObject.name == "TUTO_idol_home(Clone)")
            t.text = string.Format("{0}", text_controll.data[1394][setting_controll.lang_int]);

        // The hair and clothing buttons both use entry 61, so they show the same label.
        if (gameObject.name == "TUTO_Hair_0_Btn(Clone)")
            t.text = string.Format("{0}", text_controll.data[61][setting_controll.lang_int]);

        if (gameObject.name == "TUTO_Clo_0_Btn(Clone)")
            t.text = string.Format("{0}", text_controll.data[61][setting_controll.lang_int]);

        if (gameObject.name == "TUTO_ContractBar(Clone)")
        {
            // The keys are suffixed with the current group number, and they fall back to month 1
            // and contract year 0 when the group has no saved value.
            date_controll.month = PlayerPrefs.GetInt("month_" + IdolGroup.NowGroup_N, 1);
            date_controll.ContractYear = PlayerPrefs.GetInt("ContractYear" + IdolGroup.NowGroup_N, 0);
            // Remaining time counts down from 4 years and 13 months: ContractYear 1 and month 5
            // give 3 and 8, and the defaults give 4 and 12.
            int Year_ = 4 - date_controll.ContractYear;
            int Month_ = 13 - date_controll.month;
            // The result is the prefix entry, a space, the years followed by entry 389, another
            // space, then the months followed by entry 1352.
            t.text = string.Format("{0} {1}{2} {3}{4}", text_controll.data[1351][setting_controll.lang_int], Year_, text_controll.data[389][setting_controll.lang_int], Month_, text_controll.data[1352][setting_controll.lang_int]);
        }

        if (gameObject.name == "TUTO_btn_Joboffer(Clone)")
            t.text = string.Format("{0}", text_controll.data[54][setting_controll.lang_int]);

        if (gameObject.name == "TUTO_btn_Foodshop(Clone)")
            t.text = string.Format("{0}", text_controll.data[55][setting_controll.lang_int]);

        if (gameObject.name == "TUTO_btn_Buffshop(Clone)")
            t.text = string.Format("{0}", text_controll.data[56][setting_controll.lang_int]);

        if (gameObject.name == "TUTO_btn_Realproperty(Clone)")
            t.text = string.Format("{0}", text_controll.data[57][setting_controll.lang_int]);

        // This label is a fixed literal and does not change with the language.
        if (gameObject.name == "TUTO_pro_COOL(Clone)")
            t.text = string.Format("{0}", "COOL");

        if (gameObject.name == "TUTO_pro_next(Clone)")
            t.text = string.Format("{0}", text_controll.data[164][setting_controll.lang_int]);

        // There is no "(Clone)" suffix here, so only an object named exactly this matches.
        if (gameObject.name == "TUTO_pro_next_albumstart")
            t.text = string.Format("{0}", text_controll.data[173][setting_controll.lang_int]);

        if (gameObject.name == "TUTO_pro_next_sche")
            t.text = string.Format("{0}", text_controll.data[294][setting_controll.lang_int]);

        if (gameObject.name == "TUTO_pro_next_go")
            t.text = string.Format("{0}", "GO");

        if (gameObject.name == "TUTO_producing_complete")
        {
            t.text = string.Format("{0}", text_controll.data[484][setting_controll.lang_int]);
            // This needs an Animator on the same object, because GetComponent returns null
            // otherwise and the assignment would throw.
            gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/producing");
        }

        if (gameObject.name == "TUTO_pro_next_start")
            t.text = string.Format("{0}", text_controll.data[294][setting_controll.lang_int]);


    }
}
