/*
 * Runs a trainee management screen whose data lives in PlayerPrefs. Owned trainees are saved as
 * indexed keys "Trainee_Numbers_i" and "Trainee_Sex_i", with the count in "NumofTrainees"; they
 * are loaded into paired lists, can be reordered by fan count, and are laid out as a five-column
 * grid of prefab boxes. SelectExpultsion_b switches the screen between normal (0), multi-select
 * expulsion (1) and multi-select ability transfer (2), and the OK button then opens either a
 * confirm dialog or an idol picker. Every removal goes through Expulsion, which reads its target
 * from the static TraineeBox.ThisTraineeNumbers, rewrites the saved keys and rebuilds the lists
 * and boxes. The rest prices and applies capacity purchases and formats prices into unit groups
 * per language.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class manage_Trainee : MonoBehaviour
{
    /// <summary>
    /// The order matters here: the mode is reset first so new boxes show no red check, and
    /// NumofTrainees is loaded before SetTraineeNameArray because it bounds that method's read
    /// loop.
    /// </summary>
    void Start()
    {
        SelectExpultsion_b = 0;
        NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
        TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);
        Array_fan_i = PlayerPrefs.GetInt("Array_fan_i");
        SetTraineeNameArray();
        // The sprite on ArrayBtn also acts as state, since Array_fan reads it to decide which way
        // to toggle, so it must match the saved sort mode here.
        if (Array_fan_i == 0)
        {
            ArrayBtn.sprite = check_sp[0];
        }
        if (Array_fan_i == 1)
        {
            // When the count is zero, SetTraineeNameArray skips sorting, so this call still
            // creates the sorted lists (empty) before any boxes are built.
            FindBestTrainee();
            ArrayBtn.sprite = check_sp[1];
        }
        SetNumofTrainee_T();
        // The OK button only becomes interactable once SelectExpulsion or SelectAbilityTransfer
        // enters a selection mode.
        Select_OK_Btn.interactable = false;
        ReInstantBoxes();
    }

    /// <summary>
    /// Shows "owned/capacity", sizes the scroll area and prices the next capacity purchase from the
    /// saved PlusTimes.
    /// </summary>
    public void SetNumofTrainee_T()
    {
        PlusTimes = PlayerPrefs.GetInt("PlusTimes", 0);
        NumofTrainee_t.text = string.Format("{0}/{1}", NumofTrainees, TraineeMaxint);
        // The scroll height grows by 427 per purchase, the same as the row pitch in
        // SetTraineeBoxs_1; for example, PlusTimes 4 gives 2954 + 1708 = 4662.
        scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(1642, 2954 + (PlusTimes * 427));
        if (PlusTimes < 23) //최대 횟수 이하라면 표기해주세요
        {
            // The first ten purchases cost Plus_alone = 1000 × (PlusTimes + 1); for example,
            // PlusTimes 3 gives 4,000, shown with thousands separators. Plus_living is zeroed so
            // that BuyOrnot picks MonOrGem_i from Plus_alone.
            if (PlusTimes < 10)
            {
                Plus_price_Icon.sprite = Resources.Load<Sprite>("icon_12");
                Plus_living = 0;
                Plus_alone = 1000 * (PlusTimes + 1);
                Plus_price_t.text = string.Format("{0:n0}", Plus_alone);

            }
            // From the tenth purchase on, the price is Plus_living = 10^12 × PlusTimes (PlusTimes
            // 12 gives 12,000,000,000,000), Plus_alone is zeroed, and money_text writes the price
            // text instead.
            if (PlusTimes >= 10)
            {
                Plus_price_Icon.sprite = Resources.Load<Sprite>("icon_14");
                Plus_alone = 0;
                Plus_living = 1000000000000 * PlusTimes;

            }
            if (PlusTimes >= 10)
            {
                money_text();
            }
            // The plus button sits one row below the last grid row: y = -2754 - 427 × PlusTimes.
            Trainee_Plus_Btn.transform.localPosition = new Vector3(0, -2754 + (PlusTimes * -427), 0);
        }
        // At 23 purchases the button is hidden and no price is computed.
        if (PlusTimes >= 23)//아니면 보여주지마.
        {
            Trainee_Plus_Btn.SetActive(false);
        }

    }

    /// <summary>
    /// Rebuilds both owned lists in saved index order, so index i refers to the same trainee in
    /// each list. When there are trainees, it re-sorts them so the fan-ordered lists follow the
    /// saved data.
    /// </summary>
    public void SetTraineeNameArray()
    {
        OwnTrainee_Numbers = new List<string>();
        OwnTrainee_Sex = new List<string>();
        if (NumofTrainees > 0)
        {
            for (int i = 0; i < NumofTrainees; i++)
            {
                OwnTrainee_Numbers.Add(PlayerPrefs.GetString("Trainee_Numbers_" + i));
                OwnTrainee_Sex.Add(PlayerPrefs.GetString("Trainee_Sex_" + i));
            }
            FindBestTrainee();
        }

    }

    /// <summary>
    /// Destroys every box except the plus button and rebuilds the grid 0.01 s later. Unity finishes
    /// Destroy at the end of the frame, so the delay lets the old boxes leave before the new ones
    /// are made. CancelInvoke folds repeated calls, such as several Expulsion calls in one loop,
    /// into a single pending rebuild.
    /// </summary>
    public void ReInstantBoxes()
    {
        foreach (Transform child in TraineeBox_parent.transform)
        {
            if (child.name != "trainee_plus_Btn") { Destroy(child.gameObject); }
        }

        CancelInvoke("InstantTraineeBoxes");
        Invoke("InstantTraineeBoxes", 0.01f);

    }

    /// <summary>
    /// Rereads the count from PlayerPrefs instead of relying on the field.
    /// </summary>
    public void InstantTraineeBoxes() //트레이니 불러오기
    {
        SpecialIdol_Numbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
        Trainee_window.SpecialIdol_Int = PlayerPrefs.GetInt("SpecialIdol_Int");
        NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);

        // This is the local position of index 0; rows go downward from here.
        TraineeBoxsX = -646f;
        TraineeBoxsY = -220f;

        // TrainBox_instant_time is a shared index. InstantBoxes names a box from it and leaves
        // that box in TraineeBox_, then SetTraineeBoxs_1 places the same box, so the two calls
        // must run in this order for each index.
        TrainBox_instant_time = 0;

        while (TrainBox_instant_time < NumofTrainees)
        {
            InstantBoxes();
            SetTraineeBoxs_1();
            TrainBox_instant_time++;
        }
    }

    public void InstantBoxes() //트레이니박스 생성
    {
        // TraineeBox_r keeps the prefab asset itself, not an instance, so SetTraineeBoxs_1 can
        // copy its scale.
        TraineeBox_r = (GameObject)Resources.Load("Prefab/MANAGE/TraineeBox");
        TraineeBox_ = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/MANAGE/TraineeBox"));
        TraineeBox_.transform.SetParent(TraineeBox_parent.transform);

        Array_fan_i = PlayerPrefs.GetInt("Array_fan_i", 0);
        // Boxes are named "TraineeBox/index/number". The selection methods split the name on '/'
        // and compare its third part with SpecialIdol_Numbers.
        if (Array_fan_i == 0)
        {
            TraineeBox_.name = "TraineeBox/" + TrainBox_instant_time + "/" + OwnTrainee_Numbers[TrainBox_instant_time];
        }
        // In sorted mode the number comes from TraineeNumberslist, so the grid follows fan order;
        // that list must hold at least NumofTrainees entries.
        if (Array_fan_i == 1)
        {
            TraineeBox_.name = "TraineeBox/" + TrainBox_instant_time + "/" + TraineeNumberslist[TrainBox_instant_time];
        }
        // Boxes rebuilt while in expulsion mode get the red check straight away, so they keep that
        // mode's look after each Expulsion.
        if (SelectExpultsion_b == 1)
        {
            TraineeBox_.GetComponent<TraineeBox>().RedCheck.gameObject.SetActive(true);
            TraineeBox_.GetComponent<TraineeBox>().RedCheck.sprite = Resources.Load<Sprite>("icon_44");

        }
    }

    /// <summary>
    /// Places boxes five to a row with 324 between columns and 427 between rows. For example, index
    /// 7 gives _X 2 and _Y 1, so the position is (-646 + 648, -220 - 427) = (2, -647).
    /// </summary>
    public void SetTraineeBoxs_1()  //트레이니박스 세팅
    {
        int _X;
        int _Y;
        // For indexes under 5, this branch gives the same result as the modulo branch.
        if (TrainBox_instant_time < 5)
        {
            _X = TrainBox_instant_time;
            _Y = 0;
        }
        else
        {
            _X = TrainBox_instant_time % 5;
            _Y = TrainBox_instant_time / 5;
        }

        TraineeBox_.transform.localPosition = new Vector3(TraineeBoxsX + (_X * 324), TraineeBoxsY - _Y * (427), 0f);
        // SetParent keeps the world transform by default, so the local scale is reset to the
        // prefab's.
        TraineeBox_.transform.localScale = TraineeBox_r.transform.localScale;
    }

    /// <summary>
    /// Removes the trainee whose number is in TraineeBox.ThisTraineeNumbers. It assumes the owned
    /// lists hold exactly NumofTrainees entries, because it indexes them with NumofTrainees - 1.
    /// </summary>
    public void Expulsion()
    {
        // When the target is the last entry, its two keys are blanked and the entries are dropped;
        // nothing else shifts.
        if (TraineeBox.ThisTraineeNumbers == OwnTrainee_Numbers[OwnTrainee_Numbers.Count - 1])
        {
            PlayerPrefs.SetString("Trainee_Sex_" + (NumofTrainees - 1), null);
            OwnTrainee_Sex.RemoveAt(NumofTrainees - 1);
            PlayerPrefs.SetString("Trainee_Numbers_" + (NumofTrainees - 1), null);
            OwnTrainee_Numbers.RemoveAt(NumofTrainees - 1);
        }
        else
        {
            // Otherwise the first matching entry is removed, and every later entry moves down one
            // index.
            for (int list_time_ = 0; list_time_ < NumofTrainees; list_time_++)
            {
                if (TraineeBox.ThisTraineeNumbers == OwnTrainee_Numbers[list_time_])
                {
                    OwnTrainee_Sex.RemoveAt(list_time_);
                    OwnTrainee_Numbers.RemoveAt(list_time_);
                    break;
                }
            }
        }
        // Rewrites keys 0..Count-1 so the saved order matches the lists; for example, removing B
        // from [A,B,C] saves A at 0 and C at 1. The key at the old last index is not rewritten,
        // but the lowered count stops later reads before it.
        for (int save_time_ = 0; save_time_ < OwnTrainee_Numbers.Count; save_time_++)
        {
            PlayerPrefs.SetString("Trainee_Sex_" + save_time_, OwnTrainee_Sex[save_time_]);
            PlayerPrefs.SetString("Trainee_Numbers_" + save_time_, OwnTrainee_Numbers[save_time_]);
        }

        // In sorted mode the same trainee is also taken out of the fan-ordered pair, keeping those
        // two lists aligned.
        if (Array_fan_i == 1)
        {
            Debug.Log(TraineeBox.ThisTraineeNumbers);
            if (TraineeBox.ThisTraineeNumbers == TraineeNumberslist[NumofTrainees - 1])
            {
                TraineeNumberslist.RemoveAt(TraineeNumberslist.Count - 1);
                TraineeNumbersSEXlist.RemoveAt(TraineeNumbersSEXlist.Count - 1);
            }
            else
            {
                for (int array = 0; array < TraineeNumberslist.Count; array++)
                {
                    if (TraineeNumberslist[array] == TraineeBox.ThisTraineeNumbers)
                    {
                        TraineeNumberslist.RemoveAt(array);
                        TraineeNumbersSEXlist.RemoveAt(array);
                    }
                }
            }
        }

        Debug_t.text = string.Format("{0}ABILITY", List_St);
        // The count is lowered and saved only after the keys are rewritten. SetTraineeNameArray
        // then rereads the keys and re-sorts, and ReInstantBoxes schedules the grid rebuild.
        NumofTrainees--;
        PlayerPrefs.SetInt("NumofTrainees", NumofTrainees);
        NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
        SetNumofTrainee_T();
        SetTraineeNameArray();
        ReInstantBoxes();
        // Each removal adds one to the saved GPGS_Achieve_7 counter before Achieve_Expulsion runs,
        // including removals that PlusAbility makes during ability transfer.
        GPGS_controll.GPGS_Achieve_7 = PlayerPrefs.GetInt("GPGS_Achieve_7", 0);
        GPGS_controll.GPGS_Achieve_7++;
        PlayerPrefs.SetInt("GPGS_Achieve_7", GPGS_controll.GPGS_Achieve_7);
        GPGS_controll.Achieve_Expulsion();
    }

    /// <summary>
    /// The current sprite is the state: check_sp[0] switches to fan order (1) and check_sp[1]
    /// switches back to saved order (0). Both pick lists are emptied and the grid is rebuilt.
    /// </summary>
    public void Array_fan() //순서 변경
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        SelectExpultsion_list = new List<string>();
        SelectAbilityTransfer_list = new List<string>();
        if (ArrayBtn.sprite == check_sp[0])
        {
            Array_fan_i = 1;
            PlayerPrefs.SetInt("Array_fan_i", Array_fan_i);
            Array_fan_i = PlayerPrefs.GetInt("Array_fan_i", Array_fan_i);
            ArrayBtn.sprite = check_sp[1];
            FindBestTrainee();
            ReInstantBoxes();
        }
        else if (ArrayBtn.sprite == check_sp[1])
        {
            Array_fan_i = 0;
            PlayerPrefs.SetInt("Array_fan_i", Array_fan_i);
            Array_fan_i = PlayerPrefs.GetInt("Array_fan_i", Array_fan_i);
            ArrayBtn.sprite = check_sp[0];
            FindBestTrainee();
            ReInstantBoxes();
        }
    }

    /// <summary>
    /// Builds TraineeNumberslist and TraineeNumbersSEXlist ordered by fan count, highest first. It
    /// reads the PlayerPrefs keys rather than the owned lists, so the saved keys must be current
    /// before it runs.
    /// </summary>
    public void FindBestTrainee() //누가 인기가 많은지 조사하는 함수
    {
        Traineefan_list = new List<long>();
        TraineeNumberslist = new List<string>();
        TraineeNumbersSEXlist = new List<string>();

        for (int i = 0; i < NumofTrainees; i++) // 트레이니들만 일단 정리해주깅
        {
            string TraineeNumbers_s = PlayerPrefs.GetString("Trainee_Numbers_" + i);
            string TraineeFans_s = PlayerPrefs.GetString("Char_N_" + TraineeNumbers_s + "_fan");
            // Fan counts are stored in a form that float.Parse reads, and are truncated to long
            // for comparison.
            float TraineeFans_f = float.Parse(TraineeFans_s);
            TraineeFans = (long)TraineeFans_f;
            Traineefan_list.Add(TraineeFans);

        }
        // Sort then Reverse gives descending order; for example, A=100, B=300, C=200 becomes
        // [300,200,100].
        Traineefan_list.Sort();
        Traineefan_list.Reverse();

        // For each rank, this scans trainees in saved order and adds every trainee not yet added
        // whose fan count equals that rank, giving B, C, A for the example above. With ties such
        // as A=B=5, the first rank adds both in saved order and the second rank finds both already
        // present. The sex entry is appended in the same step, so the two lists stay aligned.
        for (int i = 0; i < NumofTrainees; i++)
        {
            for (int j = 0; j < NumofTrainees; j++)
            {
                string TraineeNumbers_s = PlayerPrefs.GetString("Trainee_Numbers_" + j);
                string TraineeFans_s = PlayerPrefs.GetString("Char_N_" + TraineeNumbers_s + "_fan");
                float TraineeFans_f = float.Parse(TraineeFans_s);

                if (Traineefan_list[i] == (long)TraineeFans_f && !TraineeNumberslist.Contains(TraineeNumbers_s))
                {
                    TraineeNumberslist.Add(TraineeNumbers_s);
                    TraineeNumbersSEXlist.Add(PlayerPrefs.GetString("Trainee_Sex_" + j));
                }
            }
        }

    }
    #region 퇴출 트레이니 다중 선택
    /// <summary>
    /// Toggles expulsion mode (1). While Tutorial_N is 0, it only clears the debug text.
    /// </summary>
    public void SelectExpulsion()
    {
        List_St = null;
        Debug_t.text = string.Format("{0}", List_St);
        if (Tutorial_controll.Tutorial_N == 0) { }
        else
        {
            // The picks are reset on every toggle, so switching modes or leaving one drops earlier
            // choices.
            SelectExpultsion_list = new List<string>();
            SelectExpultsion_list.Clear();

            SpecialIdol_Numbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
            Trainee_window.SpecialIdol_Int = PlayerPrefs.GetInt("SpecialIdol_Int");

            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

            // Entering from normal or ability-transfer mode tints the panel red, enables OK, shows
            // the red check on every box and clears each box's Selected flag. The single |
            // evaluates both sides, which here gives the same result as ||.
            if (SelectExpultsion_b == 0 | SelectExpultsion_b == 2)
            {
                SelectExpultsion_b = 1;
                SelectExpulsionBtn.sprite = Resources.Load<Sprite>("btn_16_Red");
                SelectAbilityTransBtn.sprite = Resources.Load<Sprite>("btn_16");
                Select_OK_Btn.interactable = true;
                GameObject.Find("MANAGE(Clone)/MAIN_PANEL_2").GetComponent<Image>().color = new Color32(255, 95, 97, 255);
                GameObject.Find("MANAGE(Clone)/btn_Trainee").GetComponent<Image>().color = new Color32(255, 95, 97, 255);

                foreach (Transform child in TraineeBox_parent.transform)
                {
                    if (child.name != "trainee_plus_Btn")
                    {
                        child.GetComponent<TraineeBox>().RedCheck.gameObject.SetActive(true);
                        child.GetComponent<TraineeBox>().RedCheck.sprite = Resources.Load<Sprite>("icon_44");
                        child.GetComponent<TraineeBox>().DeleteLine.SetActive(false);
                        child.GetComponent<TraineeBox>().Selected = false;
                        // When a special idol is set, the box whose name's third part equals
                        // SpecialIdol_Numbers gets no check.
                        if (Trainee_window.SpecialIdol_Int == 1)
                        {
                            string[] Child_name_ = child.name.Split('/');
                            if (Child_name_[2] == SpecialIdol_Numbers)
                            {
                                child.GetComponent<TraineeBox>().RedCheck.gameObject.SetActive(false);
                                child.GetComponent<TraineeBox>().DeleteLine.SetActive(false);
                            }
                        }
                    }
                }
            }
            else if (SelectExpultsion_b == 1)
            {
                // Leaving expulsion mode restores white tints, disables OK and hides every check.
                SelectExpultsion_b = 0;
                SelectExpulsionBtn.sprite = Resources.Load<Sprite>("btn_16");
                Select_OK_Btn.interactable = false;
                GameObject.Find("MANAGE(Clone)/MAIN_PANEL_2").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("MANAGE(Clone)/btn_Trainee").GetComponent<Image>().color = new Color32(255, 255, 255, 255);

                foreach (Transform child in TraineeBox_parent.transform)
                {
                    if (child.name != "trainee_plus_Btn")
                    {
                        child.GetComponent<TraineeBox>().RedCheck.gameObject.SetActive(false);
                        child.GetComponent<TraineeBox>().DeleteLine.SetActive(false);
                        child.GetComponent<TraineeBox>().Selected = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Mirrors SelectExpulsion for ability-transfer mode (2), with a blue tint and
    /// SelectAbilityTransfer_list. Entering it from mode 1 also puts the expulsion button sprite
    /// back.
    /// </summary>
    public void SelectAbilityTransfer()
    {
        List_St = null;
        Debug_t.text = string.Format("{0}", List_St);
        if (Tutorial_controll.Tutorial_N == 0) { }
        else
        {
            SelectAbilityTransfer_list = new List<string>();
            SelectAbilityTransfer_list.Clear();

            SpecialIdol_Numbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
            Trainee_window.SpecialIdol_Int = PlayerPrefs.GetInt("SpecialIdol_Int");

            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

            if (SelectExpultsion_b == 0 | SelectExpultsion_b == 1)
            {
                SelectExpultsion_b = 2;
                SelectExpulsionBtn.sprite = Resources.Load<Sprite>("btn_16");
                SelectAbilityTransBtn.sprite = Resources.Load<Sprite>("btn_16_Blue");
                Select_OK_Btn.interactable = true;
                GameObject.Find("MANAGE(Clone)/MAIN_PANEL_2").GetComponent<Image>().color = new Color32(51, 251, 255, 255);
                GameObject.Find("MANAGE(Clone)/btn_Trainee").GetComponent<Image>().color = new Color32(51, 251, 255, 255);

                foreach (Transform child in TraineeBox_parent.transform)
                {

                    if (child.name != "trainee_plus_Btn")
                    {
                        child.GetComponent<TraineeBox>().RedCheck.gameObject.SetActive(true);
                        child.GetComponent<TraineeBox>().RedCheck.sprite = Resources.Load<Sprite>("icon_44");
                        child.GetComponent<TraineeBox>().DeleteLine.SetActive(false);
                        child.GetComponent<TraineeBox>().Selected = false;
                        if (Trainee_window.SpecialIdol_Int == 1)
                        {
                            string[] Child_name_ = child.name.Split('/');
                            if (Child_name_[2] == SpecialIdol_Numbers)
                            {
                                child.GetComponent<TraineeBox>().RedCheck.gameObject.SetActive(false);
                                child.GetComponent<TraineeBox>().DeleteLine.SetActive(false);
                            }
                        }
                    }
                }
            }
            else if (SelectExpultsion_b == 2)
            {
                // Leaving ability-transfer mode restores the normal look in the same way as
                // leaving expulsion mode.
                SelectExpultsion_b = 0;
                SelectAbilityTransBtn.sprite = Resources.Load<Sprite>("btn_16");
                Select_OK_Btn.interactable = false;
                GameObject.Find("MANAGE(Clone)/MAIN_PANEL_2").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                GameObject.Find("MANAGE(Clone)/btn_Trainee").GetComponent<Image>().color = new Color32(255, 255, 255, 255);

                foreach (Transform child in TraineeBox_parent.transform)
                {

                    if (child.name != "trainee_plus_Btn")
                    {
                        child.GetComponent<TraineeBox>().RedCheck.gameObject.SetActive(false);
                        child.GetComponent<TraineeBox>().DeleteLine.SetActive(false);
                        child.GetComponent<TraineeBox>().Selected = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// NumofIdols for the current group is read first because InstantIdols uses it as its loop
    /// bound. With no picks in the active mode, nothing happens.
    /// </summary>
    public void Select_Ok_Btn()
    {
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (SelectExpultsion_b == 1 && SelectExpultsion_list.Count > 0)
        {
            // Expulsion picks open the confirm dialog with code 8.
            ReallyExpulsion.Expulsion_N = 8;
            SetReally();
        }
        if (SelectExpultsion_b == 2 && SelectAbilityTransfer_list.Count > 0)
        {
            // Ability picks open the idol picker with every idol unchecked (Check_sp[0]);
            // SelectBtn later looks for Check_sp[1].
            Main_controll.GameOBJ_name = "SelectIdol_panel";
            SeleceIdolPanel.SetActive(true);
            InstantIdols();
            foreach (Transform child in IdolParent.transform)
            {
                child.GetComponent<AbilityIdol_member>().Check.sprite = child.GetComponent<AbilityIdol_member>().Check_sp[0];
                child.GetComponent<AbilityIdol_member>().RedLine.SetActive(false);
            }

        }
    }
    #endregion

    /// <summary>
    /// Removes each picked trainee in turn by setting the static target and calling Expulsion,
    /// collecting "a/b/" into List_St for the debug text. Each call rewrites the keys and rebuilds
    /// the lists, so the next pick is searched in the updated data.
    /// </summary>
    public void SelectExpulsionGO()
    {
        List_St = null;
        for (int i = 0; i < SelectExpultsion_list.Count; i++)
        {
            TraineeBox.ThisTraineeNumbers = SelectExpultsion_list[i];
            List_St = string.Concat(List_St, SelectExpultsion_list[i], "/");
            Expulsion();
        }
        Debug_t.text = string.Format("{0}", List_St);
        SelectExpultsion_list.Clear();
    }

    #region 멤버 선택 창

    public void ExitIdolPanel()
    {
        SeleceIdolPanel.SetActive(false);
    }

    /// <summary>
    /// Builds one picker button per idol in a single row at x = -1467 + 305 × i (i = 2 gives -857),
    /// named "AbilityIdol/i/number". setIdolsinOffice.Idol_Numbers must hold at least NumofIdols
    /// entries.
    /// </summary>
    public void InstantIdols()
    {
        foreach (Transform child in IdolParent.transform) { Destroy(child.gameObject); }
        float X_ = -1467;
        string Char_N;
        GameObject Idol_Charac_;
        GameObject Idol_Charac;

        for (int i = 0; i < NumofIdols; i++)
        {
            Char_N = setIdolsinOffice.Idol_Numbers[i];

            Idol_Charac_ = (GameObject)Resources.Load("Prefab/MANAGE/AbilityIdol_member");
            Idol_Charac = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/MANAGE/AbilityIdol_member"));
            Idol_Charac.transform.SetParent(IdolParent.transform);
            Idol_Charac.transform.localPosition = new Vector3(X_ + 305 * i, 0, 0);
            Idol_Charac.transform.localScale = Idol_Charac_.transform.localScale;
            Idol_Charac.name = "AbilityIdol/" + i + "/" + Char_N;
        }
    }

    /// <summary>
    /// The first idol whose check shows Check_sp[1] is used. Its split name is kept in
    /// Selected_IdolNumber, whose third element PlusAbility reads as the target idol. The method
    /// opens dialog code 6 and returns, so only one dialog is made; with no checked idol it does
    /// nothing.
    /// </summary>
    public void SelectBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        foreach (Transform child in IdolParent.transform)
        {
            if (child.GetComponent<AbilityIdol_member>().Check.sprite == child.GetComponent<AbilityIdol_member>().Check_sp[1])
            {
                Selected_IdolNumber = child.name.Split(sp);

                ReallyExpulsion.Selected_Idol_Number_2 = Selected_IdolNumber[2];
                ReallyExpulsion.Expulsion_N = 6;
                SetReally();
                return;
            }
        }
    }
    #endregion 멤버 선택 창
    #region 실제로 실행하는 창
    /// <summary>
    /// Creates the ReallyExpulsion dialog under "Main_panel" and copies the prefab's local position
    /// and scale, since SetParent keeps the world transform. What the dialog does depends on the
    /// ReallyExpulsion.Expulsion_N value the caller set. Both callers also get
    /// Trainee_window.PlusIdolAbility set to true.
    /// </summary>
    public void SetReally()
    {
        GameObject Really_UI_;
        GameObject Really_UI;

        GameObject ManageUI = GameObject.Find("Main_panel");

        Really_UI_ = (GameObject)Resources.Load("Prefab/ReallyExpulsion");
        Really_UI = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/ReallyExpulsion"));
        Really_UI.transform.SetParent(ManageUI.transform);
        Really_UI.transform.localPosition = Really_UI_.transform.localPosition;
        Really_UI.transform.localScale = Really_UI_.transform.localScale;
        Trainee_window.PlusIdolAbility = true;

    }

    /// <summary>
    /// ab is a field rather than a local because PlusAbility reads SelectAbilityTransfer_list[ab]
    /// to know which trainee to remove. Expulsion changes the owned lists but not this list, so ab
    /// stays valid through the loop.
    /// </summary>
    public void SelectExpulsion_go()
    {
        List_St = null;
        SeleceIdolPanel.SetActive(false);
        for (ab = 0; ab < SelectAbilityTransfer_list.Count; ab++)
        {
            Debug.Log("SelectAbilityTransfer_list[i]" + SelectAbilityTransfer_list[ab]);

            List_St = string.Concat(List_St, SelectAbilityTransfer_list[ab], "/");

            // Loads the current trainee's seven stat strings into the *_Tr fields that PlusAbility
            // reads.
            sing_Tr = PlayerPrefs.GetString("Char_N_" + SelectAbilityTransfer_list[ab] + "_sing");
            dance_Tr = PlayerPrefs.GetString("Char_N_" + SelectAbilityTransfer_list[ab] + "_dance");
            variety_Tr = PlayerPrefs.GetString("Char_N_" + SelectAbilityTransfer_list[ab] + "_variety");
            act_Tr = PlayerPrefs.GetString("Char_N_" + SelectAbilityTransfer_list[ab] + "_act");
            write_Tr = PlayerPrefs.GetString("Char_N_" + SelectAbilityTransfer_list[ab] + "_write");
            comp_Tr = PlayerPrefs.GetString("Char_N_" + SelectAbilityTransfer_list[ab] + "_comp");
            fan_Tr = PlayerPrefs.GetString("Char_N_" + SelectAbilityTransfer_list[ab] + "_fan");
            PlusAbility();

        }

        Debug_t.text = string.Format("{0}", List_St);
        SelectAbilityTransfer_list.Clear();
    }

    /// <summary>
    /// Adds half of each trainee stat to the selected idol's stat, using integer division; for
    /// example, a trainee sing of 7 and an idol sing of 10 give 10 + 3 = 13. The six non-fan stats
    /// must be integer strings because long.Parse reads them.
    /// </summary>
    public void PlusAbility()
    {
        Debug.Log(" Selected_IdolNumber[2]" + Selected_IdolNumber[2]);
        sing_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_sing");
        dance_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_dance");
        variety_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_variety");
        act_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_act");
        write_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_write");
        comp_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_comp");
        fan_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_fan");

        long _int_000 = ((long.Parse(sing_Tr) / 2) + long.Parse(sing_Id));
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_sing", _int_000.ToString());
        long _int_001 = ((long.Parse(dance_Tr) / 2) + long.Parse(dance_Id));
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_dance", _int_001.ToString());
        long _int_002 = ((long.Parse(variety_Tr) / 2) + long.Parse(variety_Id));
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_variety", _int_002.ToString());
        long _int_003 = ((long.Parse(act_Tr) / 2) + long.Parse(act_Id));
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_act", _int_003.ToString());
        long _int_004 = ((long.Parse(write_Tr) / 2) + long.Parse(write_Id));
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_write", _int_004.ToString());
        long _int_005 = ((long.Parse(comp_Tr) / 2) + long.Parse(comp_Id));
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_comp", _int_005.ToString());
        // Fan values are truncated to long before halving; for example, a trainee fan of "5.9"
        // becomes 5, then 2, and an idol fan of "10" gives "12".
        float _int_006 = float.Parse(fan_Tr);
        float _int_007 = float.Parse(fan_Id);
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_fan", (((long)_int_006 / 2) + (long)_int_007).ToString());

        // The transfer counter is capped at 100. Every transfer made at the cap re-enters the
        // topic check, and only a nonzero Topic_26 stops it from scheduling again.
        PlusAbility_i = PlayerPrefs.GetInt("PlusAbility_i", 0);
        if (PlusAbility_i < 100)
        {
            PlusAbility_i++;
            PlayerPrefs.SetInt("PlusAbility_i", PlusAbility_i);
            PlusAbility_i = PlayerPrefs.GetInt("PlusAbility_i", 0);
        }
        if (PlusAbility_i == 100)//뉴토픽 너로 정했다.
        {
            int Topic_i_ = PlayerPrefs.GetInt("Topic_26", 0);
            if (Topic_i_ == 0)
            {
                // Topic 26 is shown 5 s later through InstantNewTopic.
                NewTopic.NewTopic_N = 26;
                Invoke("InstantNewTopic", 5f);
            }
        }

        // Finally removes the donor trainee. Expulsion then overwrites Debug_t and counts the
        // removal toward GPGS_Achieve_7.
        TraineeBox.ThisTraineeNumbers = SelectAbilityTransfer_list[ab];
        Debug_t.text = string.Format("{0}PLUSABILITY", List_St);
        Expulsion();
    }
    #endregion 실제로 실행하는 창
    #region 운영팀 인력 파견 확장
    /// <summary>
    /// Each purchase adds 5 capacity to a base of 30, so 23 purchases give 145. PlusTimes here is
    /// the field that SetNumofTrainee_T loads, so that method must run first, as Start ensures.
    /// </summary>
    public void Btn_Trainee_Plus()
    {
        if (PlusTimes < 23)
        {
            //트레이니의 최대 횟수
            TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);
            TraineeMaxint = TraineeMaxint + 5;
            //운영진의 지원 횟수
            PlusTimes++;

            // Both values are saved before SetNumofTrainee_T rereads PlusTimes and prices the next
            // purchase.
            PlayerPrefs.SetInt("TraineeMaxint", TraineeMaxint);
            PlayerPrefs.SetInt("PlusTimes", PlusTimes);


            SetNumofTrainee_T();
        }
        if (PlusTimes == 23)
        {
            Trainee_Plus_Btn.SetActive(false);
        }
    }

    /// <summary>
    /// Opens purchase dialog type 6. After SetNumofTrainee_T with PlusTimes under 23, exactly one
    /// of Plus_living and Plus_alone is positive, so MonOrGem_i is 1 for the first ten purchases
    /// and 0 after that.
    /// </summary>
    public void BuyOrnot()
    {
        BuyOrNot_controll.BuyOrNot_N = 6;
        if (Plus_living > 0) { BuyOrNot_controll.MonOrGem_i = 0; }
        if (Plus_alone > 0) { BuyOrNot_controll.MonOrGem_i = 1; }
        BuyOrNot_controll.Amount_living = Plus_living;
        BuyOrNot_controll.Amount_alone = Plus_alone;

        GameObject BuyOrNot_UI_;
        GameObject BuyOrNot_UI;

        GameObject ManageUI = GameObject.Find("Main_panel");

        BuyOrNot_UI_ = (GameObject)Resources.Load("Prefab/BUYORNOT");
        BuyOrNot_UI = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/BUYORNOT"));
        BuyOrNot_UI.transform.SetParent(ManageUI.transform);
        BuyOrNot_UI.transform.localPosition = BuyOrNot_UI_.transform.localPosition;
        BuyOrNot_UI.transform.localScale = BuyOrNot_UI_.transform.localScale;
    }
    #endregion
    #region 돈
    /// <summary>
    /// Writes Plus_living into Plus_price_t in up to four unit groups, using the unit names from
    /// Money_controll and the suffix text_controll.G_text. The ranges do not overlap, so one range
    /// block runs; inside it several ifs can write, and the last match wins.
    /// </summary>
    public void money_text() //번역 ok
    {
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")//조,억,만단위로 끊음/ OK 한국어 일본어
        {
            // The remainders give the lower groups: jo_ is the part below 10^12, Eok_ below 10^8
            // and man_ below 10^4. C# % keeps the sign of a negative value, hence the * -1 when
            // the lower groups are printed.
            long Amount_zero_jo_ = (long)Plus_living % 1000000000000;
            long Amount_zero_Eok_ = (long)Plus_living % 100000000;
            long Amount_zero_man_ = (long)Plus_living % 10000;
            long Amount_zero_won_ = (long)Plus_living % 1;
            if (Plus_living < 0)
            { GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail(); Plus_price_t.GetComponent<Text>().color = new Color32(255, 0, 0, 255); }
            //운영팀 파견횟수가 늘어나는 곳은 마이너스가 붙이지 않습니다.
            if (Plus_living <= -1000000000000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                if (Amount_zero_man_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", Plus_living / 1000000000000 * 1, Money_controll.jo_s, (Amount_zero_jo_ / 100000000) * -1, Money_controll.eok_s, (Amount_zero_Eok_ / 10000) * -1, Money_controll.man_s, text_controll.G_text); }
                if (Amount_zero_Eok_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Plus_living / 1000000000000 * 1, Money_controll.jo_s, (Amount_zero_jo_ / 100000000) * -1, Money_controll.eok_s, text_controll.G_text); }
                if (Amount_zero_jo_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1}{2}", Plus_living / 1000000000000 * 1, Money_controll.jo_s, text_controll.G_text); }
                if (Amount_zero_man_ != 0 && Amount_zero_Eok_ != 0 && Amount_zero_jo_ != 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", Plus_living / 1000000000000 * 1, Money_controll.jo_s, (Amount_zero_jo_ / 100000000) * -1, Money_controll.eok_s, (Amount_zero_Eok_ / 10000) * -1, Money_controll.man_s, Amount_zero_man_ * -1, text_controll.G_text); }
            }
            // For example, -250,000,000 gives -2 in eok units and Eok_ = -50,000,000, which
            // divided by 10,000 and negated is 5,000. The output is "-2" + eok_s + " 5,000" +
            // man_s + G_text, since the later ifs need nonzero remainders.
            if (Plus_living > -1000000000000 && Plus_living <= -100000000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                if (Amount_zero_man_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Plus_living / 100000000, Money_controll.eok_s, (Amount_zero_Eok_ / 10000) * -1, Money_controll.man_s, text_controll.G_text); }
                if (Amount_zero_Eok_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1}{2}", Plus_living / 100000000, Money_controll.eok_s, text_controll.G_text); }
                if (Amount_zero_man_ != 0 && Amount_zero_Eok_ != 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", Plus_living / 100000000, Money_controll.eok_s, (Amount_zero_Eok_ / 10000) * -1, Money_controll.man_s, Amount_zero_man_ * -1, text_controll.G_text); }
            }
            if (Plus_living > -100000000 && Plus_living <= -10000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                if (Amount_zero_man_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1}{2}", Plus_living / 10000, Money_controll.man_s, text_controll.G_text); }
                else
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3}", Plus_living / 10000, Money_controll.man_s, Amount_zero_man_ * -1, text_controll.G_text); }
            }
            if (0 > Plus_living && Plus_living > -10000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                Plus_price_t.text = string.Format("{0:n0}{1}", Plus_living, text_controll.G_text);
            }
            // For example, 12 × 10^12 (PlusTimes 12) leaves every remainder at 0, so each if
            // overwrites the text and the result ends as "12" + jo_s + G_text. Non-negative values
            // in this branch play yeah(), and negative values play fail().
            if (Plus_living >= 1000000000000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                if (Amount_zero_man_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", Plus_living / 1000000000000, Money_controll.jo_s, Amount_zero_jo_ / 100000000, Money_controll.eok_s, Amount_zero_Eok_ / 10000, Money_controll.man_s, text_controll.G_text); }
                if (Amount_zero_Eok_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Plus_living / 1000000000000, Money_controll.jo_s, Amount_zero_jo_ / 100000000, Money_controll.eok_s, text_controll.G_text); }
                if (Amount_zero_jo_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1}{2}", Plus_living / 1000000000000, Money_controll.jo_s, text_controll.G_text); }
                if (Amount_zero_man_ != 0 && Amount_zero_Eok_ != 0 && Amount_zero_jo_ != 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", Plus_living / 1000000000000, Money_controll.jo_s, Amount_zero_jo_ / 100000000, Money_controll.eok_s, Amount_zero_Eok_ / 10000, Money_controll.man_s, Amount_zero_man_, text_controll.G_text); }
            }
            if (Plus_living < 1000000000000 && Plus_living >= 100000000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                if (Amount_zero_man_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Plus_living / 100000000, Money_controll.eok_s, Amount_zero_Eok_ / 10000, Money_controll.man_s, text_controll.G_text); }
                if (Amount_zero_Eok_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1}{2}", Plus_living / 100000000, Money_controll.eok_s, text_controll.G_text); }
                if (Amount_zero_man_ != 0 && Amount_zero_Eok_ != 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", Plus_living / 100000000, Money_controll.eok_s, Amount_zero_Eok_ / 10000, Money_controll.man_s, Amount_zero_man_, text_controll.G_text); }
            }
            if (Plus_living < 100000000 && Plus_living >= 10000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                if (Amount_zero_man_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1}{2}", Plus_living / 10000, Money_controll.man_s, text_controll.G_text); }
                else
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3}", Plus_living / 10000, Money_controll.man_s, Amount_zero_man_, text_controll.G_text); }
            }
            if (Plus_living >= 0 && Plus_living < 10000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                Plus_price_t.text = string.Format("{0:n0}{1}", Plus_living, text_controll.G_text);
            }
        }
        else //조,억,만 단위로 끊지 않음, OK 중국어 영어
        {
            // This branch groups by 10^9, 10^6 and 10^3 and plays no sound except the final one
            // for negative values.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            long Amount_zero_jo_ = (long)Plus_living % 1000000000;
            long Amount_zero_Eok_ = (long)Plus_living % 1000000;
            long Amount_zero_man_ = (long)Plus_living % 1000;
            long Amount_zero_won_ = (long)Plus_living % 1;
            if (Plus_living <= -1000000000)
            {
                if (Amount_zero_man_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", Plus_living / 1000000000 * 1, Money_controll.jo_s, Amount_zero_jo_ / 1000000, Money_controll.eok_s, Amount_zero_Eok_ / 1000, Money_controll.man_s, text_controll.G_text); }
                if (Amount_zero_Eok_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Plus_living / 1000000000 * 1, Money_controll.jo_s, Amount_zero_jo_ / 1000000, Money_controll.eok_s, text_controll.G_text); }
                if (Amount_zero_jo_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1}{2}", Plus_living / 1000000000 * 1, Money_controll.jo_s, text_controll.G_text); }
                if (Amount_zero_man_ != 0 && Amount_zero_Eok_ != 0 && Amount_zero_jo_ != 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", Plus_living / 1000000000 * 1, Money_controll.jo_s, Amount_zero_jo_ / 1000000, Money_controll.eok_s, Amount_zero_Eok_ / 1000, Money_controll.man_s, Amount_zero_man_, text_controll.G_text); }
            }
            if (Plus_living > -1000000000 && Plus_living <= -1000000)
            {
                if (Amount_zero_man_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Plus_living / 1000000 * 1, Money_controll.eok_s, (Amount_zero_Eok_ / 1000) * -1, Money_controll.man_s, text_controll.G_text); }
                if (Amount_zero_Eok_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1}{2}", Plus_living / 1000000, Money_controll.eok_s, text_controll.G_text); }
                if (Amount_zero_man_ != 0 && Amount_zero_Eok_ != 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", Plus_living / 1000000 * 1, Money_controll.eok_s, (Amount_zero_Eok_ / 1000) * -1, Money_controll.man_s, Amount_zero_man_ * -1, text_controll.G_text); }
            }
            if (Plus_living > -1000000 && Plus_living <= -1000)
            {
                if (Amount_zero_man_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1}{2}", Plus_living / 1000, Money_controll.man_s, text_controll.G_text); }
                else
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3}", Plus_living / 1000, Money_controll.man_s, Amount_zero_man_ * -1, text_controll.G_text); }
            }
            if (0 > Plus_living && Plus_living > -1000)
            { Plus_price_t.text = string.Format("{0:n0}{1}", Plus_living, text_controll.G_text); }
            // For example, the same 12 × 10^12 lands here as 12,000 groups of 10^9 with every
            // remainder 0, so the text ends as "12,000" + jo_s + G_text.
            if (Plus_living >= 1000000000)
            {
                if (Amount_zero_man_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", Plus_living / 1000000000 * 1, Money_controll.jo_s, Amount_zero_jo_ / 1000000, Money_controll.eok_s, Amount_zero_Eok_ / 1000, Money_controll.man_s, text_controll.G_text); }
                if (Amount_zero_Eok_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Plus_living / 1000000000 * 1, Money_controll.jo_s, Amount_zero_jo_ / 1000000, Money_controll.eok_s, text_controll.G_text); }
                if (Amount_zero_jo_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1}{2}", Plus_living / 1000000000 * 1, Money_controll.jo_s, text_controll.G_text); }
                if (Amount_zero_man_ != 0 && Amount_zero_Eok_ != 0 && Amount_zero_jo_ != 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", Plus_living / 1000000000 * 1, Money_controll.jo_s, Amount_zero_jo_ / 1000000, Money_controll.eok_s, Amount_zero_Eok_ / 1000, Money_controll.man_s, Amount_zero_man_, text_controll.G_text); }

            }
            if (Plus_living < 1000000000 && Plus_living >= 1000000)
            {
                if (Amount_zero_man_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Plus_living / 1000000 * 1, Money_controll.eok_s, Amount_zero_Eok_ / 1000, Money_controll.man_s, text_controll.G_text); }
                if (Amount_zero_Eok_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1}{2}", Plus_living / 1000000, Money_controll.eok_s, text_controll.G_text); }
                if (Amount_zero_man_ != 0 && Amount_zero_Eok_ != 0)
                { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", Plus_living / 1000000 * 1, Money_controll.eok_s, Amount_zero_Eok_ / 1000, Money_controll.man_s, Amount_zero_man_, text_controll.G_text); }

            }
            if (Plus_living < 1000000 && Plus_living >= 1000)
            {
                if (Amount_zero_man_ == 0)
                { Plus_price_t.text = string.Format("{0:n0}{1}{2}", Plus_living / 1000, Money_controll.man_s, text_controll.G_text); }
                else { Plus_price_t.text = string.Format("{0:n0}{1} {2:n0}{3}", Plus_living / 1000, Money_controll.man_s, Amount_zero_man_, text_controll.G_text); }
            }
            if (Plus_living >= 0 && Plus_living < 1000) { Plus_price_t.text = string.Format("{0:n0}{1}", Plus_living, text_controll.G_text); }
        }
        // A negative amount in either branch plays fail() and turns the price text red.
        if (Plus_living < 0)
        { GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail(); Plus_price_t.GetComponent<Text>().color = new Color32(255, 0, 0, 255); }
    }
    #endregion
}
