/*
 * Drives one trainee entry in a selectable list. On Start it derives a list index from its
 * GameObject name and maps it through manage_Trainee.OwnTrainee_Numbers to a trainee number. That
 * number is used to read fan count, outfit IDs and the localized name from PlayerPrefs and
 * MainPlayerprefs. CheckHairCloID must run before SetTraineeImg, because it fills BasicHairID,
 * BasicCloID, NewHairID and NewCloID, which the image code reads, and it ends by choosing the rank
 * background. Btn_Selected toggles a check mark and red outline, caps how many entries may be
 * checked, and reports each change to Trainee_select.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Member : MonoBehaviour
{
    void Start()
    {
        // The language code is reloaded on every Start into the static setting_controll field; the
        // name lookup and the alert text below branch on it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();

        // GameObject.Find returns null when no active object has this exact name, so GetComponent
        // would throw; both instantiated panels must already exist when this entry starts.
        _Trainee_select = GameObject.Find("TRAINEE_SELECT(Clone)").GetComponent<Trainee_select>();
        _manage_trainee = GameObject.Find("MANAGE(Clone)").GetComponent<manage_Trainee>();
        Check.sprite = Check_sp[0];
        Select_limit = 0;
        // Drops the first eight characters of the object name. The rest must be a plain integer
        // for int.Parse, and it indexes OwnTrainee_Numbers, so it must be within that list's
        // range.
        name_N = this.gameObject.name.Substring(8);
        name_N_i = int.Parse(name_N);
        RedLine.SetActive(false);

        // Order matters: SetTraineeImg reads the outfit IDs that CheckHairCloID stores.
        CheckHairCloID();
        SetTraineeImg();
    }

    public void CheckHairCloID()
    {
        // Fan counts are saved as strings that may hold a fraction; parsing as float and casting
        // truncates toward zero, e.g. "1500.7" gives 1500. Float precision means values above
        // 16,777,216 may not come back exact. A missing key returns an empty string, which
        // float.Parse rejects with an exception.
        string Fan = PlayerPrefs.GetString("Char_N_" + _manage_trainee.OwnTrainee_Numbers[name_N_i] + "_fan");
        float Fan_f = float.Parse(Fan);
        Fan_rate = (long)Fan_f;

        // The trainee number string is parsed each time to index the MainPlayerprefs tables of
        // basic hair and clothing IDs.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(_manage_trainee.OwnTrainee_Numbers[name_N_i])];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(_manage_trainee.OwnTrainee_Numbers[name_N_i])];

        NewHairID = PlayerPrefs.GetString("NewHair" + _manage_trainee.OwnTrainee_Numbers[name_N_i]);
        NewCloID = PlayerPrefs.GetString("NewClo" + _manage_trainee.OwnTrainee_Numbers[name_N_i]);
        
        // Codes "1" to "9" each pick one name table. Any other value, including an empty string
        // when no language is saved, leaves Name.text as it was.
        if (setting_controll.lang_int == "1")
        {
            Name.text = MainPlayerprefs.BCD_name_kr_str[int.Parse(_manage_trainee.OwnTrainee_Numbers[name_N_i])];
        }
        if (setting_controll.lang_int == "2")
        {
            Name.text = MainPlayerprefs.BCD_name_eng_str[int.Parse(_manage_trainee.OwnTrainee_Numbers[name_N_i])];
        }
        if (setting_controll.lang_int == "3")
        {
            Name.text = MainPlayerprefs.BCD_name_port_str[int.Parse(_manage_trainee.OwnTrainee_Numbers[name_N_i])];
        }
        if (setting_controll.lang_int == "4")
        {
            Name.text = MainPlayerprefs.BCD_name_jp_str[int.Parse(_manage_trainee.OwnTrainee_Numbers[name_N_i])];
        }
        if (setting_controll.lang_int == "5")
        {
            Name.text = MainPlayerprefs.BCD_name_ch_str[int.Parse(_manage_trainee.OwnTrainee_Numbers[name_N_i])];
        }
        if (setting_controll.lang_int == "6")
        {
            Name.text = MainPlayerprefs.BCD_name_ch_b_str[int.Parse(_manage_trainee.OwnTrainee_Numbers[name_N_i])];
        }
        if (setting_controll.lang_int == "7")
        {
            Name.text = MainPlayerprefs.BCD_name_tl_str[int.Parse(_manage_trainee.OwnTrainee_Numbers[name_N_i])];
        }
        if (setting_controll.lang_int == "8")
        {
            Name.text = MainPlayerprefs.BCD_name_ind_str[int.Parse(_manage_trainee.OwnTrainee_Numbers[name_N_i])];
        }
        if (setting_controll.lang_int == "9")
        {
            Name.text = MainPlayerprefs.BCD_name_esp_str[int.Parse(_manage_trainee.OwnTrainee_Numbers[name_N_i])];
        }
        // Runs last so the background reflects the Fan_rate just read.
        SetRankImg();
    }

    /// <summary>
    /// Picks a background by fan count. The bands are disjoint and together cover every long, so
    /// exactly one branch runs: for example, 250000 falls in 200000 to 2999999 and loads _70_b. The
    /// five lower bands disable the Animator so it cannot replace the static sprite. The three top
    /// bands enable it with a controller loaded from Resources.
    /// </summary>
    public void SetRankImg()
    {

        if (Fan_rate < 1000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_70_f");
        }

        if (Fan_rate >= 1000 && Fan_rate < 30000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_70_d");
        }


        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_70_c");
        }


        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_70_b");
        }


        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_70_a");

        }

        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");

        }


        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");

        }

        if (Fan_rate >= 2000000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
        }
    }
    
    /// <summary>
    /// Builds the character picture. IdolHair and IdolClo are only compared with the basic IDs: a
    /// match draws the trainee sprite for the basic ID, otherwise the idol sprite named by
    /// NewHairID or NewCloID is drawn. The suffix is _b for hair, _a for the body and _d for both
    /// legs.
    /// </summary>
    public void SetTraineeImg()
    {
        //외모정보
        string IdolHairID = PlayerPrefs.GetString("IdolHair" + _manage_trainee.OwnTrainee_Numbers[name_N_i]);
        string IdolCloID = PlayerPrefs.GetString("IdolClo" + _manage_trainee.OwnTrainee_Numbers[name_N_i]);
        // These two reads default to empty, which the checks below treat as no special item.
        string IdolSpHairID = PlayerPrefs.GetString("IdolSpHair" + _manage_trainee.OwnTrainee_Numbers[name_N_i], "");
        string IdolSpCloID = PlayerPrefs.GetString("IdolSpClo" + _manage_trainee.OwnTrainee_Numbers[name_N_i], "");

        if (BasicHairID == IdolHairID)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }

        if (BasicCloID == IdolCloID)
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        }
        else
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
        }

        //공통의상 및 헤어 설정
        if (IdolSpHairID.Length > 0)
        {
            // Only these two hair IDs load an animator controller from the Anim folder; every
            // other ID shows a static sprite with the Animator turned off.
            if (IdolSpHairID == "Sh_co_3" || IdolSpHairID == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + IdolSpHairID);
            }
            if (IdolSpHairID != "Sh_co_3" && IdolSpHairID != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + IdolSpHairID + "_b");
            }
        }
        else
        {
            // With no special hair, the layer shows the transparent sprite and its Animator is
            // disabled, so no earlier animation keeps playing.
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        if (IdolSpCloID.Length > 0)
        {

            // Sc_co_0 is the one animated special costume; other IDs use the static _a sprite.
            if (IdolSpCloID == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + IdolSpCloID);
            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + IdolSpCloID + "_a");
            }
        }
        else
        {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

    }

    /// <summary>
    /// Toggles this entry's check mark. A new selection is allowed in two cases: while group_P is
    /// active, up to five selections; otherwise, when the current group has room, up to
    /// Memeber_N_limit minus NumofIdols. Example: a limit of 5 with 3 idols gives 2 slots, so
    /// Select_limit 0 and 1 may select, and 2 shows alert text 789.
    /// </summary>
    public void Btn_Selected()
    {
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // The limit defaults to 5 when the group has no saved value.
        Memeber_N_limit = PlayerPrefs.GetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, 5);


        // The index is re-derived from the current object name on each click.
        name_N = this.gameObject.name.Substring(8);
        name_N_i = int.Parse(name_N);

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        MemberNumber = _manage_trainee.OwnTrainee_Numbers[name_N_i];
        _manage_controll = GameObject.Find("MANAGE(Clone)").GetComponent<manage_controll>();

        if (Check.sprite == Check_sp[0] && _manage_controll.group_P.activeInHierarchy == true)
        {
            if (Select_limit < 5)
            {
                Check.sprite = Check_sp[1];
                RedLine.SetActive(true);
                Select_limit++;
                name_N_i = int.Parse(name_N);
                _Trainee_select.Selected_remember();
                // The return is required: the sprite is now Check_sp[1], so falling through would
                // reach the deselect block and undo the selection at once.
                return;
            }
            else if (Select_limit == 5)
            {
                _Trainee_select.Alert_t.GetComponent<Text>().text = "" + text_controll.data[789][setting_controll.lang_int];
                _Trainee_select.Alert_t.SetActive(true);

                _Trainee_select.InvokeFalseAlert_T();
            }
        }
        else if (Check.sprite == Check_sp[0] && NumofIdols < Memeber_N_limit)
        {
            if (Select_limit >= 0 && Select_limit < Memeber_N_limit - NumofIdols)
            {
                Check.sprite = Check_sp[1];
                RedLine.SetActive(true);
                Select_limit++;
                name_N_i = int.Parse(name_N);
                _Trainee_select.Selected_remember();
                return;
            }
            else if (Select_limit == Memeber_N_limit - NumofIdols)
            {
                _Trainee_select.Alert_t.GetComponent<Text>().text = "" + text_controll.data[789][setting_controll.lang_int];
                _Trainee_select.Alert_t.SetActive(true);

                _Trainee_select.InvokeFalseAlert_T();
            }
        }

        // Reached for a checked entry, or after an unchecked entry could not be selected; in that
        // second case the sprite is still Check_sp[0], so nothing happens. Requiring Select_limit
        // above 0 keeps the counter from going negative.
        if (Check.sprite == Check_sp[1] && Select_limit > 0)
        {
            Check.sprite = Check_sp[0];
            RedLine.SetActive(false);
            Select_limit--;
            name_N_i = int.Parse(name_N);
            _Trainee_select.Selected_Cancel();
        }
    }
}
