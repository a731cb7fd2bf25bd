/*
 * Drives the detail window for one trainee, the one whose number is in
 * TraineeBox.ThisTraineeNumbers. On Start it finds the shared manage_Trainee and whichever scene
 * object carries setIdolsinOffice. It then fills the profile (gender, age, localized name and
 * home), the stat numbers with their letter grades, the fan-count grade graphics and the portrait
 * copied from the selected trainee box. Stats are kept in PlayerPrefs as strings under
 * "Char_N_<number>_<stat>". The buttons toggle the single special-idol designation, open a picker
 * that adds half of this trainee's stats to a group idol before expelling the trainee, or open the
 * expulsion confirmation directly. When Tutorial_controll.Tutorial_N is 0, most handlers follow a
 * scripted path keyed on TUTORIAL.Tuto_Step_N, and Main_controll.GameOBJ_name is updated as panels
 * open and close.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;


public partial class Trainee_window : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // The language code is kept as a string ("1" to "9" are handled below) and is the column
        // key into text_controll.data. It must be loaded before any localized text is read in the
        // calls that follow.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();

        // Records this window as the current one. ExitSelectIdol restores this same name after the
        // picker closes, and CloseWin replaces it with "MANAGE(Clone)".
        Main_controll.GameOBJ_name = "Trainee_window(Clone)";

        // GameObject.Find only returns active objects, so the manage screen must be open and
        // active when this window starts. The owned-trainee list and the trainee box parent used
        // later both come from this component.
        _manage_Trainee = GameObject.Find("MANAGE(Clone)").GetComponent<manage_Trainee>();
        // The special-idol and expulsion handlers need a setIdolsinOffice instance. The office
        // object is used when it is active in the hierarchy; otherwise the two other scene objects
        // are searched.
        if (Main_controll.OFFICE_OBj.activeInHierarchy)
        {
            // OFFICE_OBj is read directly rather than searched, so it must already be assigned
            // even when another scene is showing.
            _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
        }
        else
        {
            // The two lookups run independently. If the idol home and the cafeteria are both
            // present, the cafeteria's component is the one kept; if neither is found, the field
            // is left unassigned.
            if (GameObject.Find("IDOLHOME(Clone)"))
            {
                _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();
            }
            if (GameObject.Find("CAFETERIA(Clone)"))
            {
                _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
            }
        }
        // 트레이니 정보 개인 창
        SetData();
        // 생성된 트레이니 창
        SetTraineeImg();

        // Reads the stored designation into SpecialIdol_Int and SpecialIdol_Numbers and sets the
        // heart and button to match. Expulsion and Btn_SpecialIdol compare against these fields,
        // so this call also primes them. It also plays the button sound once as the window opens.
        SetSpecialIdol_Btn();
    }

    /* TraineeBox.ThisTraineeNumbers:트레이니 숫자
       Array_N:트레이니 배열 숫자  */

    // 개인 정보 표시
    public void SetData()
    {
        // Finds the trainee's position in the owned list. That index becomes Array_N and names the
        // per-slot gender key "Trainee_Sex_<index>". If the number is not in the list, the loop
        // body never runs and no gender key is written.
        for (int i = 0; i < _manage_Trainee.OwnTrainee_Numbers.Count; i++)
        {
            if (TraineeBox.ThisTraineeNumbers == _manage_Trainee.OwnTrainee_Numbers[i])
            {
                Array_N = i;

                // The gender label is first set to entry 419. The range checks after the loop
                // overwrite it for every number from 0 to 145.
                Gender_t.text = string.Format("{0}", (string)text_controll.data[419][setting_controll.lang_int]);
                // The fourteen number ranges alternate between "m" and "f", starting with "m" at
                // 0. For example, number 47 falls in 45–59 and stores "f" under this slot's key.
                // Numbers of 146 and above, or negative numbers, write nothing. int.Parse throws
                // if the number string is not an integer.
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 0 && int.Parse(TraineeBox.ThisTraineeNumbers) < 15)//한국
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "m");
                }
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 15 && int.Parse(TraineeBox.ThisTraineeNumbers) < 30)//일본
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "f");
                }
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 30 && int.Parse(TraineeBox.ThisTraineeNumbers) < 45)//미국
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "m");
                }
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 45 && int.Parse(TraineeBox.ThisTraineeNumbers) < 60)//브라질
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "f");
                }
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 60 && int.Parse(TraineeBox.ThisTraineeNumbers) < 75)//중국本
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "m");
                }
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 75 && int.Parse(TraineeBox.ThisTraineeNumbers) < 90)//중국簡
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "f");
                }
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 90 && int.Parse(TraineeBox.ThisTraineeNumbers) < 100)//필리핀
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "m");
                }
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 100 && int.Parse(TraineeBox.ThisTraineeNumbers) < 110)//인도네시아
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "f");
                }
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 110 && int.Parse(TraineeBox.ThisTraineeNumbers) < 120)//스페인
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "m");
                }
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 120 && int.Parse(TraineeBox.ThisTraineeNumbers) < 130)//중남미
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "f");
                }
                // From 130 upward the ranges narrow to five and then three numbers wide, but they
                // keep the same alternation.
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 130 && int.Parse(TraineeBox.ThisTraineeNumbers) < 135)//한국
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "m");
                }
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 135 && int.Parse(TraineeBox.ThisTraineeNumbers) < 140)//일본
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "f");
                }
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 140 && int.Parse(TraineeBox.ThisTraineeNumbers) < 143)//미국
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "m");
                }
                if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 143 && int.Parse(TraineeBox.ThisTraineeNumbers) < 146)//브라질
                {
                    PlayerPrefs.SetString("Trainee_Sex_" + i, "f");
                }
            }

        }


        // These are the same fourteen ranges as inside the loop, checked independently of it.
        // Ranges stored as "m" show text entry 419, and ranges stored as "f" show entry 420, so
        // number 47 displays entry 420. This part runs even when the trainee was not found in the
        // owned list.
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 0 && int.Parse(TraineeBox.ThisTraineeNumbers) < 15)//한국
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[419][setting_controll.lang_int]);
        }
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 15 && int.Parse(TraineeBox.ThisTraineeNumbers) < 30)//일본
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[420][setting_controll.lang_int]);
        }
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 30 && int.Parse(TraineeBox.ThisTraineeNumbers) < 45)//미국
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[419][setting_controll.lang_int]);
        }
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 45 && int.Parse(TraineeBox.ThisTraineeNumbers) < 60)//브라질
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[420][setting_controll.lang_int]);
        }
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 60 && int.Parse(TraineeBox.ThisTraineeNumbers) < 75)//중국本
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[419][setting_controll.lang_int]);
        }
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 75 && int.Parse(TraineeBox.ThisTraineeNumbers) < 90)//중국簡
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[420][setting_controll.lang_int]);
        }
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 90 && int.Parse(TraineeBox.ThisTraineeNumbers) < 100)//필리핀
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[419][setting_controll.lang_int]);
        }
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 100 && int.Parse(TraineeBox.ThisTraineeNumbers) < 110)//인도네시아
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[420][setting_controll.lang_int]);
        }
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 110 && int.Parse(TraineeBox.ThisTraineeNumbers) < 120)//스페인
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[419][setting_controll.lang_int]);
        }
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 120 && int.Parse(TraineeBox.ThisTraineeNumbers) < 130)//중남미
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[420][setting_controll.lang_int]);
        }
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 130 && int.Parse(TraineeBox.ThisTraineeNumbers) < 135)//한국
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[419][setting_controll.lang_int]);
        }
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 135 && int.Parse(TraineeBox.ThisTraineeNumbers) < 140)//일본
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[420][setting_controll.lang_int]);
        }
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 140 && int.Parse(TraineeBox.ThisTraineeNumbers) < 143)//미국
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[419][setting_controll.lang_int]);
        }
        if (int.Parse(TraineeBox.ThisTraineeNumbers) >= 143 && int.Parse(TraineeBox.ThisTraineeNumbers) < 146)//브라질
        {
            Gender_t.text = string.Format("{0}", (string)text_controll.data[420][setting_controll.lang_int]);
        }
        // GetInt returns 0 when the age key has never been written, so an unset age displays as
        // "0".
        int Tr_age = PlayerPrefs.GetInt("Me_Idol_age_" + TraineeBox.ThisTraineeNumbers);
        Age_t.text = string.Format("{0}", Tr_age);

        // The name and home text come from per-language arrays indexed by the trainee number,
        // which must be within each array's length. A lang_int outside "1" to "9" leaves both
        // texts as they were.
        if (setting_controll.lang_int == "1")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_kr_str[int.Parse(TraineeBox.ThisTraineeNumbers)]);
            National_t.text = MainPlayerprefs.BCD_home_kr[int.Parse(TraineeBox.ThisTraineeNumbers)];
        }
        if (setting_controll.lang_int == "2")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_eng_str[int.Parse(TraineeBox.ThisTraineeNumbers)]);
            National_t.text = MainPlayerprefs.BCD_home_eng[int.Parse(TraineeBox.ThisTraineeNumbers)];
        }
        if (setting_controll.lang_int == "3")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_port_str[int.Parse(TraineeBox.ThisTraineeNumbers)]);
            National_t.text = MainPlayerprefs.BCD_home_port[int.Parse(TraineeBox.ThisTraineeNumbers)];
        }
        if (setting_controll.lang_int == "4")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_jp_str[int.Parse(TraineeBox.ThisTraineeNumbers)]);
            National_t.text = MainPlayerprefs.BCD_home_jp[int.Parse(TraineeBox.ThisTraineeNumbers)];
        }
        if (setting_controll.lang_int == "5")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_ch_str[int.Parse(TraineeBox.ThisTraineeNumbers)]);
            National_t.text = MainPlayerprefs.BCD_home_ch[int.Parse(TraineeBox.ThisTraineeNumbers)];
        }
        if (setting_controll.lang_int == "6")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_ch_b_str[int.Parse(TraineeBox.ThisTraineeNumbers)]);
            National_t.text = MainPlayerprefs.BCD_home_ch_b[int.Parse(TraineeBox.ThisTraineeNumbers)];
        }
        if (setting_controll.lang_int == "7")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_tl_str[int.Parse(TraineeBox.ThisTraineeNumbers)]);
            National_t.text = MainPlayerprefs.BCD_home_tl[int.Parse(TraineeBox.ThisTraineeNumbers)];
        }
        if (setting_controll.lang_int == "8")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_ind_str[int.Parse(TraineeBox.ThisTraineeNumbers)]);
            National_t.text = MainPlayerprefs.BCD_home_ind[int.Parse(TraineeBox.ThisTraineeNumbers)];
        }
        if (setting_controll.lang_int == "9")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_esp_str[int.Parse(TraineeBox.ThisTraineeNumbers)]);
            National_t.text = MainPlayerprefs.BCD_home_esp[int.Parse(TraineeBox.ThisTraineeNumbers)];
        }
        // SetData_2 reads and displays the stats and then calls the three rank methods, so one
        // SetData call refreshes the whole panel.
        SetData_2();
    }

    // 능력치 보여주는곳
    public void SetData_2()
    {
        // An unset key yields an empty string, which long.Parse rejects with a FormatException.
        // Every one of these keys must therefore hold a number before the window opens.
        Vocal_str = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_sing");
        Dance_str = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_dance");
        Enter_str = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_variety");
        Act_str = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_act");
        Lyric_rate_str = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_write");
        Comp_str = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_comp");
        Fan_str = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_fan");
        Cool_str = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_cool");
        Cute_str = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_cute");
        Pretty_str = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_pretty");
        Sexy_str = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_sexy");

        // The six abilities and the four style values are parsed as whole numbers. The fan count
        // is parsed separately because it may be stored with a fraction.
        Vocal_rate = long.Parse(Vocal_str);
        Dance_rate = long.Parse(Dance_str);
        Enter_rate = long.Parse(Enter_str);
        Act_rate = long.Parse(Act_str);
        Lyric_rate = long.Parse(Lyric_rate_str);
        Comp_rate = long.Parse(Comp_str);
        // The fan count goes through float and is then truncated toward zero, so a stored "1234.7"
        // becomes 1234. A float keeps only about seven significant digits, so very large counts
        // are rounded before the cast.
        float Fan_float = float.Parse(Fan_str);
        Fan_rate = (long)Fan_float;
        Cool_rate = long.Parse(Cool_str);
        Cute_rate = long.Parse(Cute_str);
        Pretty_rate = long.Parse(Pretty_str);
        Sexy_rate = long.Parse(Sexy_str);
        // A value above 900,000,000,000,000,000 is written back to PlayerPrefs as that cap. The
        // fields parsed above keep the value they were read with for this display, and the stored
        // cap is seen on the next read.
        if (Vocal_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_sing", "900000000000000000");
        }
        else if(Vocal_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_sing", "900000000000000000");
        }

        if (Dance_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_dance", "900000000000000000");
        }
        else if(Dance_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_dance", "900000000000000000");
        }

        if (Enter_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_variety", "900000000000000000");
        }
        else if(Enter_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_variety", "900000000000000000");
        }

        if (Act_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_act", "900000000000000000");
        }
        else if(Act_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_act", "900000000000000000");
        }

        if (Lyric_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_write", "900000000000000000");
        }
        else if(Lyric_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_write", "900000000000000000");
        }

        if (Comp_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_comp", "900000000000000000");
        }
        else if(Comp_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_comp", "900000000000000000");
        }

        // The fan cap is compared against the truncated long, not the float that was parsed.
        if (Fan_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_fan", "900000000000000000");
        }
        else if(Fan_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_fan", "900000000000000000");
        }

        // The "n0" format uses the current culture's group separator and shows no decimals, so
        // 1234567 shows as "1,234,567" under an English culture.
        Vocal_text.text = string.Format("{0:n0}", Vocal_rate);
        Dance_text.text = string.Format("{0:n0}", Dance_rate);
        Enter_text.text = string.Format("{0:n0}", Enter_rate);
        Act_text.text = string.Format("{0:n0}", Act_rate);
        Lyric_text.text = string.Format("{0:n0}", Lyric_rate);
        Comp_text.text = string.Format("{0:n0}", Comp_rate);
        // The fan count is followed by a space and localized text entry 156.
        Fan_text.text = string.Format("{0:n0} {1}", Fan_rate, (string)text_controll.data[156][setting_controll.lang_int]);

        Cool_text.text = string.Format("{0:n0}", Cool_rate);
        Cute_text.text = string.Format("{0:n0}", Cute_rate);
        Pretty_text.text = string.Format("{0:n0}", Pretty_rate);
        Sexy_text.text = string.Format("{0:n0}", Sexy_rate);

        // All three graphics and grade methods read the fields parsed above, so they must run
        // after the parsing.
        SetRankImg();
        SetAbilityRank();
        SetRankBackImg();
    }

    /* 연습생 이미지 창 생성 (새로운 오브젝트 생성)  */

    // 랭크 배경 이미지
    public void SetRankBackImg()
    {
        // Picks the frame behind the portrait from Fan_rate, using the same tier bounds as
        // SetRankImg. Below 20,000,000 the animator is disabled and a static sprite is loaded from
        // Resources. For example, 250,000 fans lands in 200,000–2,999,999 and loads "_59_b". A
        // negative Fan_rate matches no tier and leaves the image unchanged.
        if (Fan_rate >= 0 && Fan_rate < 1000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_59_f");
        }
        if (Fan_rate >= 1000 && Fan_rate < 30000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_59_d");
        }
        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_59_c");
        }
        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_59_b");
        }
        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_59_a");
        }
        // From 20,000,000 upward the animator is enabled and given a tier controller instead of a
        // sprite: S up to 199,999,999, then SS, then P.
        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/MnGrp_thumnail_backImg_S") as RuntimeAnimatorController;
        }
        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/MnGrp_thumnail_backImg_SS") as RuntimeAnimatorController;
        }
        // This tier has no upper bound, so any count from 2,000,000,000 upward uses the last
        // controller.
        if (Fan_rate >= 2000000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/MnGrp_thumnail_backImg_P") as RuntimeAnimatorController;
        }
    }

    // 연습생 이미지
    public void SetTraineeImg()
    {
        //me_Head 이미지
        Head.sprite = GameObject.Find(TraineeBox.ThisBoxname + "/" + "Trainee" + "/me_head").GetComponent<Image>().sprite;

        //me_Clo 이미지
        Clo.sprite = GameObject.Find(TraineeBox.ThisBoxname + "/" + "Trainee" + "/me_clo").GetComponent<Image>().sprite;

        //다리 좌
        Leg1.sprite = GameObject.Find(TraineeBox.ThisBoxname + "/" + "Trainee" + "/leg1").GetComponent<Image>().sprite;

        //다리 우
        Leg2.sprite = GameObject.Find(TraineeBox.ThisBoxname + "/" + "Trainee" + "/leg1").GetComponent<Image>().sprite;

    }

    // 랭크 S, SS, P 마크 이미지
    public void SetRankImg()
    {
        // Each tier sets the main grade icon and then a secondary mark chosen by three sub-bands.
        // The lowest band loads "icon_104_1", the middle band makes the mark transparent, and the
        // top band loads "icon_104". For example, 7,000 fans gives the D tier with "icon_101",
        // falls in the 5,000–9,999 band, and the mark is hidden.
        if (Fan_rate >= 0 && Fan_rate < 1000)//F
        {
            // The icon's animator is disabled for the sprite tiers because an earlier call may
            // have enabled it with an S, SS or P controller.
            Rank_img.GetComponent<Animator>().enabled = false;
            // The color is reset to white at the start of every tier so that a mark made
            // transparent by an earlier call becomes visible again.
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_102");
            if (Fan_rate >= 0 && Fan_rate < 100)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 100 && Fan_rate < 500)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 500 && Fan_rate < 1000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }
        }
        if (Fan_rate >= 1000 && Fan_rate < 30000)//D
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_101");
            if (Fan_rate >= 1000 && Fan_rate < 5000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 5000 && Fan_rate < 10000)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 10000 && Fan_rate < 30000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }
        }
        // For example, 150,000 fans is in the C tier with "icon_100" and in the 100,000–199,999
        // band, so "icon_104" is loaded as the mark.
        if (Fan_rate >= 30000 && Fan_rate < 200000)//C
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_100");
            if (Fan_rate >= 30000 && Fan_rate < 50000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 50000 && Fan_rate < 100000)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 100000 && Fan_rate < 200000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }
        }
        if (Fan_rate >= 200000 && Fan_rate < 3000000)//B
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_99");
            if (Fan_rate >= 200000 && Fan_rate < 500000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 500000 && Fan_rate < 1000000)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 1000000 && Fan_rate < 3000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }
        }
        if (Fan_rate >= 3000000 && Fan_rate < 20000000)//A
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_98");
            if (Fan_rate >= 3000000 && Fan_rate < 5000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 5000000 && Fan_rate < 10000000)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 10000000 && Fan_rate < 20000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }
        }
        if (Fan_rate >= 20000000 && Fan_rate < 200000000)//S
        {
            // From S upward the grade icon is animated through an Animator controller rather than
            // set as a sprite. The sub-band mark still works as in the lower tiers.
            Rank_img.GetComponent<Animator>().enabled = true;
            Rank_img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/S_mark") as RuntimeAnimatorController;
            Rank_plus_img.color = Color.white;
            if (Fan_rate >= 20000000 && Fan_rate < 50000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 50000000 && Fan_rate < 100000000)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 100000000 && Fan_rate < 200000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }
        }

        // The SS and P tiers use the "icon_103_1" and "icon_103" pair for the mark instead of the
        // "icon_104" pair.
        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)//SS
        {
            Rank_img.GetComponent<Animator>().enabled = true;
            Rank_img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/SS_mark") as RuntimeAnimatorController;
            Rank_plus_img.color = Color.white;
            if (Fan_rate >= 200000000 && Fan_rate < 500000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103_1");
            }
            if (Fan_rate >= 500000000 && Fan_rate < 1000000000)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 1000000000 && Fan_rate < 2000000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103");
            }
        }
        // This top tier is open-ended, and counts of 10,000,000,000 or more keep "icon_103". The
        // comparisons use long values, so counts beyond int range still compare correctly.
        if (Fan_rate >= 2000000000)//P
        {
            Rank_img.GetComponent<Animator>().enabled = true;
            Rank_img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/P_mark") as RuntimeAnimatorController;
            Rank_plus_img.color = Color.white;
            if (Fan_rate >= 2000000000 && Fan_rate < 5000000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103_1");
            }
            if (Fan_rate >= 5000000000 && Fan_rate < 10000000000)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 10000000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103");
            }
        }
    }

    // 연습생 능력치 랭크
    public void SetAbilityRank()
    {
        // Each of the six abilities is graded on its own against 22 bands, from "F-" (0–99) up to
        // "P" (10,000,000,000 and above). The bands do not overlap, so at most one assignment runs
        // per ability. For example, a Vocal of 75,000 falls in 50,000–99,999 and shows "C". A
        // negative value matches no band and leaves the label unchanged. The four style values are
        // not graded.
        if (Vocal_rate >= 0 && Vocal_rate < 100)//Vocal
        {
            Vocal_rank.text = "F-";
        }
        if (Dance_rate >= 0 && Dance_rate < 100)//Dance
        {
            Dance_rank.text = "F-";
        }
        if (Enter_rate >= 0 && Enter_rate < 100)//Entertainment
        {
            Enter_rank.text = "F-";
        }
        if (Act_rate >= 0 && Act_rate < 100)//Acting
        {
            Act_rank.text = "F-";
        }
        if (Lyric_rate >= 0 && Lyric_rate < 100)//Lyric
        {
            Lyric_rank.text = "F-";
        }
        if (Comp_rate >= 0 && Comp_rate < 100)//Compose
        {
            Comp_rank.text = "F-";
        }

        if (Vocal_rate >= 100 && Vocal_rate < 500)//Vocal
        {
            Vocal_rank.text = "F";
        }
        if (Dance_rate >= 100 && Dance_rate < 500)//Dance
        {
            Dance_rank.text = "F";
        }
        if (Enter_rate >= 100 && Enter_rate < 500)//Entertainment
        {
            Enter_rank.text = "F";
        }
        if (Act_rate >= 100 && Act_rate < 500)//Acting
        {
            Act_rank.text = "F";
        }
        if (Lyric_rate >= 100 && Lyric_rate < 500)//Lyric
        {
            Lyric_rank.text = "F";
        }
        if (Comp_rate >= 100 && Comp_rate < 500)//Compose
        {
            Comp_rank.text = "F";
        }

        if (Vocal_rate >= 500 && Vocal_rate < 1000)//Vocal
        {
            Vocal_rank.text = "F+";
        }
        if (Dance_rate >= 500 && Dance_rate < 1000)//Dance
        {
            Dance_rank.text = "F+";
        }
        if (Enter_rate >= 500 && Enter_rate < 1000)//Entertainment
        {
            Enter_rank.text = "F+";
        }
        if (Act_rate >= 500 && Act_rate < 1000)//Acting
        {
            Act_rank.text = "F+";
        }
        if (Lyric_rate >= 500 && Lyric_rate < 1000)//Lyric
        {
            Lyric_rank.text = "F+";
        }
        if (Comp_rate >= 500 && Comp_rate < 1000)//Compose
        {
            Comp_rank.text = "F+";
        }

        // Up to SS, the letter boundaries and the minus, plain and plus sub-bands here match the
        // fan tiers in SetRankImg; for example, D covers 1,000–29,999 split at 5,000 and 10,000.
        if (Vocal_rate >= 1000 && Vocal_rate < 5000)//Vocal
        {
            Vocal_rank.text = "D-";
        }
        if (Dance_rate >= 1000 && Dance_rate < 5000)//Dance
        {
            Dance_rank.text = "D-";
        }
        if (Enter_rate >= 1000 && Enter_rate < 5000)//Entertainment
        {
            Enter_rank.text = "D-";
        }
        if (Act_rate >= 1000 && Act_rate < 5000)//Acting
        {
            Act_rank.text = "D-";
        }
        if (Lyric_rate >= 1000 && Lyric_rate < 5000)//Lyric
        {
            Lyric_rank.text = "D-";
        }
        if (Comp_rate >= 1000 && Comp_rate < 5000)//Compose
        {
            Comp_rank.text = "D-";
        }

        if (Vocal_rate >= 5000 && Vocal_rate < 10000)//Vocal
        {
            Vocal_rank.text = "D";
        }
        if (Dance_rate >= 5000 && Dance_rate < 10000)//Dance
        {
            Dance_rank.text = "D";
        }
        if (Enter_rate >= 5000 && Enter_rate < 10000)//Entertainment
        {
            Enter_rank.text = "D";
        }
        if (Act_rate >= 5000 && Act_rate < 10000)//Acting
        {
            Act_rank.text = "D";
        }
        if (Lyric_rate >= 5000 && Lyric_rate < 10000)//Lyric
        {
            Lyric_rank.text = "D";
        }
        if (Comp_rate >= 5000 && Comp_rate < 10000)//Compose
        {
            Comp_rank.text = "D";
        }


        if (Vocal_rate >= 10000 && Vocal_rate < 30000)//Vocal
        {
            Vocal_rank.text = "D+";
        }
        if (Dance_rate >= 10000 && Dance_rate < 30000)//Dance
        {
            Dance_rank.text = "D+";
        }
        if (Enter_rate >= 10000 && Enter_rate < 30000)//Entertainment
        {
            Enter_rank.text = "D+";
        }
        if (Act_rate >= 10000 && Act_rate < 30000)//Acting
        {
            Act_rank.text = "D+";
        }
        if (Lyric_rate >= 10000 && Lyric_rate < 30000)//Lyric
        {
            Lyric_rank.text = "D+";
        }
        if (Comp_rate >= 10000 && Comp_rate < 30000)//Compose
        {
            Comp_rank.text = "D+";
        }

        if (Vocal_rate >= 30000 && Vocal_rate < 50000)//Vocal
        {
            Vocal_rank.text = "C-";
        }
        if (Dance_rate >= 30000 && Dance_rate < 50000)//Dance
        {
            Dance_rank.text = "C-";
        }
        if (Enter_rate >= 30000 && Enter_rate < 50000)//Entertainment
        {
            Enter_rank.text = "C-";
        }
        if (Act_rate >= 30000 && Act_rate < 50000)//Acting
        {
            Act_rank.text = "C-";
        }
        if (Lyric_rate >= 30000 && Lyric_rate < 50000)//Lyric
        {
            Lyric_rank.text = "C-";
        }
        if (Comp_rate >= 30000 && Comp_rate < 50000)//Compose
        {
            Comp_rank.text = "C-";
        }

        if (Vocal_rate >= 50000 && Vocal_rate < 100000)//Vocal
        {
            Vocal_rank.text = "C";
        }
        if (Dance_rate >= 50000 && Dance_rate < 100000)//Dance
        {
            Dance_rank.text = "C";
        }
        if (Enter_rate >= 50000 && Enter_rate < 100000)//Entertainment
        {
            Enter_rank.text = "C";
        }
        if (Act_rate >= 50000 && Act_rate < 100000)//Acting
        {
            Act_rank.text = "C";
        }
        if (Lyric_rate >= 50000 && Lyric_rate < 100000)//Lyric
        {
            Lyric_rank.text = "C";
        }
        if (Comp_rate >= 50000 && Comp_rate < 100000)//Compose
        {
            Comp_rank.text = "C";
        }

        if (Vocal_rate >= 100000 && Vocal_rate < 200000)//Vocal
        {
            Vocal_rank.text = "C+";
        }
        if (Dance_rate >= 100000 && Dance_rate < 200000)//Dance
        {
            Dance_rank.text = "C+";
        }
        if (Enter_rate >= 100000 && Enter_rate < 200000)//Entertainment
        {
            Enter_rank.text = "C+";
        }
        if (Act_rate >= 100000 && Act_rate < 200000)//Acting
        {
            Act_rank.text = "C+";
        }
        if (Lyric_rate >= 100000 && Lyric_rate < 200000)//Lyric
        {
            Lyric_rank.text = "C+";
        }
        if (Comp_rate >= 100000 && Comp_rate < 200000)//Compose
        {
            Comp_rank.text = "C+";
        }

        if (Vocal_rate >= 200000 && Vocal_rate < 500000)//Vocal
        {
            Vocal_rank.text = "B-";
        }
        if (Dance_rate >= 200000 && Dance_rate < 500000)//Dance
        {
            Dance_rank.text = "B-";
        }
        if (Enter_rate >= 200000 && Enter_rate < 500000)//Entertainment
        {
            Enter_rank.text = "B-";
        }
        if (Act_rate >= 200000 && Act_rate < 500000)//Acting
        {
            Act_rank.text = "B-";
        }
        if (Lyric_rate >= 200000 && Lyric_rate < 500000)//Lyric
        {
            Lyric_rank.text = "B-";
        }
        if (Comp_rate >= 200000 && Comp_rate < 500000)//Compose
        {
            Comp_rank.text = "B-";
        }

        if (Vocal_rate >= 500000 && Vocal_rate < 1000000)//Vocal
        {
            Vocal_rank.text = "B";
        }
        if (Dance_rate >= 500000 && Dance_rate < 1000000)//Dance
        {
            Dance_rank.text = "B";
        }
        if (Enter_rate >= 500000 && Enter_rate < 1000000)//Entertainment
        {
            Enter_rank.text = "B";
        }
        if (Act_rate >= 500000 && Act_rate < 1000000)//Acting
        {
            Act_rank.text = "B";
        }
        if (Lyric_rate >= 500000 && Lyric_rate < 1000000)//Lyric
        {
            Lyric_rank.text = "B";
        }
        if (Comp_rate >= 500000 && Comp_rate < 1000000)//Compose
        {
            Comp_rank.text = "B";
        }

        if (Vocal_rate >= 1000000 && Vocal_rate < 3000000)//Vocal
        {
            Vocal_rank.text = "B+";
        }
        if (Dance_rate >= 1000000 && Dance_rate < 3000000)//Dance
        {
            Dance_rank.text = "B+";
        }
        if (Enter_rate >= 1000000 && Enter_rate < 3000000)//Entertainment
        {
            Enter_rank.text = "B+";
        }
        if (Act_rate >= 1000000 && Act_rate < 3000000)//Acting
        {
            Act_rank.text = "B+";
        }
        if (Lyric_rate >= 1000000 && Lyric_rate < 3000000)//Lyric
        {
            Lyric_rank.text = "B+";
        }
        if (Comp_rate >= 1000000 && Comp_rate < 3000000)//Compose
        {
            Comp_rank.text = "B+";
        }

        if (Vocal_rate >= 3000000 && Vocal_rate < 5000000)//Vocal
        {
            Vocal_rank.text = "A-";
        }
        if (Dance_rate >= 3000000 && Dance_rate < 5000000)//Dance
        {
            Dance_rank.text = "A-";
        }
        if (Enter_rate >= 3000000 && Enter_rate < 5000000)//Entertainment
        {
            Enter_rank.text = "A-";
        }
        if (Act_rate >= 3000000 && Act_rate < 5000000)//Acting
        {
            Act_rank.text = "A-";
        }
        if (Lyric_rate >= 3000000 && Lyric_rate < 5000000)//Lyric
        {
            Lyric_rank.text = "A-";
        }
        if (Comp_rate >= 3000000 && Comp_rate < 5000000)//Compose
        {
            Comp_rank.text = "A-";
        }

        if (Vocal_rate >= 5000000 && Vocal_rate < 10000000)//Vocal
        {
            Vocal_rank.text = "A";
        }
        if (Dance_rate >= 5000000 && Dance_rate < 10000000)//Dance
        {
            Dance_rank.text = "A";
        }
        if (Enter_rate >= 5000000 && Enter_rate < 10000000)//Entertainment
        {
            Enter_rank.text = "A";
        }
        if (Act_rate >= 5000000 && Act_rate < 10000000)//Acting
        {
            Act_rank.text = "A";
        }
        if (Lyric_rate >= 5000000 && Lyric_rate < 10000000)//Lyric
        {
            Lyric_rank.text = "A";
        }
        if (Comp_rate >= 5000000 && Comp_rate < 10000000)//Compose
        {
            Comp_rank.text = "A";
        }

        if (Vocal_rate >= 10000000 && Vocal_rate < 20000000)//Vocal
        {
            Vocal_rank.text = "A+";
        }
        if (Dance_rate >= 10000000 && Dance_rate < 20000000)//Dance
        {
            Dance_rank.text = "A+";
        }
        if (Enter_rate >= 10000000 && Enter_rate < 20000000)//Entertainment
        {
            Enter_rank.text = "A+";
        }
        if (Act_rate >= 10000000 && Act_rate < 20000000)//Acting
        {
            Act_rank.text = "A+";
        }
        if (Lyric_rate >= 10000000 && Lyric_rate < 20000000)//Lyric
        {
            Lyric_rank.text = "A+";
        }
        if (Comp_rate >= 10000000 && Comp_rate < 20000000)//Compose
        {
            Comp_rank.text = "A+";
        }

        if (Vocal_rate >= 20000000 && Vocal_rate < 50000000)//Vocal
        {
            Vocal_rank.text = "S-";
        }
        if (Dance_rate >= 20000000 && Dance_rate < 50000000)//Dance
        {
            Dance_rank.text = "S-";
        }
        if (Enter_rate >= 20000000 && Enter_rate < 50000000)//Entertainment
        {
            Enter_rank.text = "S-";
        }
        if (Act_rate >= 20000000 && Act_rate < 50000000)//Acting
        {
            Act_rank.text = "S-";
        }
        if (Lyric_rate >= 20000000 && Lyric_rate < 50000000)//Lyric
        {
            Lyric_rank.text = "S-";
        }
        if (Comp_rate >= 20000000 && Comp_rate < 50000000)//Compose
        {
            Comp_rank.text = "S-";
        }

        if (Vocal_rate >= 50000000 && Vocal_rate < 100000000)//Vocal
        {
            Vocal_rank.text = "S";
        }
        if (Dance_rate >= 50000000 && Dance_rate < 100000000)//Dance
        {
            Dance_rank.text = "S";
        }
        if (Enter_rate >= 50000000 && Enter_rate < 100000000)//Entertainment
        {
            Enter_rank.text = "S";
        }
        if (Act_rate >= 50000000 && Act_rate < 100000000)//Acting
        {
            Act_rank.text = "S";
        }
        if (Lyric_rate >= 50000000 && Lyric_rate < 100000000)//Lyric
        {
            Lyric_rank.text = "S";
        }
        if (Comp_rate >= 50000000 && Comp_rate < 100000000)//Compose
        {
            Comp_rank.text = "S";
        }

        if (Vocal_rate >= 100000000 && Vocal_rate < 200000000)//Vocal
        {
            Vocal_rank.text = "S+";
        }
        if (Dance_rate >= 100000000 && Dance_rate < 200000000)//Dance
        {
            Dance_rank.text = "S+";
        }
        if (Enter_rate >= 100000000 && Enter_rate < 200000000)//Entertainment
        {
            Enter_rank.text = "S+";
        }
        if (Act_rate >= 100000000 && Act_rate < 200000000)//Acting
        {
            Act_rank.text = "S+";
        }
        if (Lyric_rate >= 100000000 && Lyric_rate < 200000000)//Lyric
        {
            Lyric_rank.text = "S+";
        }
        if (Comp_rate >= 100000000 && Comp_rate < 200000000)//Compose
        {
            Comp_rank.text = "S+";
        }

        if (Vocal_rate >= 200000000 && Vocal_rate < 500000000)//Vocal
        {
            Vocal_rank.text = "SS-";
        }
        if (Dance_rate >= 200000000 && Dance_rate < 500000000)//Dance
        {
            Dance_rank.text = "SS-";
        }
        if (Enter_rate >= 200000000 && Enter_rate < 500000000)//Entertainment
        {
            Enter_rank.text = "SS-";
        }
        if (Act_rate >= 200000000 && Act_rate < 500000000)//Acting
        {
            Act_rank.text = "SS-";
        }
        if (Lyric_rate >= 200000000 && Lyric_rate < 500000000)//Lyric
        {
            Lyric_rank.text = "SS-";
        }
        if (Comp_rate >= 200000000 && Comp_rate < 500000000)//Compose
        {
            Comp_rank.text = "SS-";
        }

        if (Vocal_rate >= 500000000 && Vocal_rate < 1000000000)//Vocal
        {
            Vocal_rank.text = "SS";
        }
        if (Dance_rate >= 500000000 && Dance_rate < 1000000000)//Dance
        {
            Dance_rank.text = "SS";
        }
        if (Enter_rate >= 500000000 && Enter_rate < 1000000000)//Entertainment
        {
            Enter_rank.text = "SS";
        }
        if (Act_rate >= 500000000 && Act_rate < 1000000000)//Acting
        {
            Act_rank.text = "SS";
        }
        if (Lyric_rate >= 500000000 && Lyric_rate < 1000000000)//Lyric
        {
            Lyric_rank.text = "SS";
        }
        if (Comp_rate >= 500000000 && Comp_rate < 1000000000)//Compose
        {
            Comp_rank.text = "SS";
        }

        // Unlike the fan tiers, SS+ runs up to 9,999,999,999 and P starts at 10,000,000,000. An
        // ability of 3,000,000,000 therefore shows "SS+", while the same fan count would be tier
        // P.
        if (Vocal_rate >= 1000000000 && Vocal_rate < 10000000000)//Vocal
        {
            Vocal_rank.text = "SS+";
        }
        if (Dance_rate >= 1000000000 && Dance_rate < 10000000000)//Dance
        {
            Dance_rank.text = "SS+";
        }
        if (Enter_rate >= 1000000000 && Enter_rate < 10000000000)//Entertainment
        {
            Enter_rank.text = "SS+";
        }
        if (Act_rate >= 1000000000 && Act_rate < 10000000000)//Acting
        {
            Act_rank.text = "SS+";
        }
        if (Lyric_rate >= 1000000000 && Lyric_rate < 10000000000)//Lyric
        {
            Lyric_rank.text = "SS+";
        }
        if (Comp_rate >= 1000000000 && Comp_rate < 10000000000)//Compose
        {
            Comp_rank.text = "SS+";
        }

        if (Vocal_rate >= 10000000000)//Vocal
        {
            Vocal_rank.text = "P";
        }
        if (Dance_rate >= 10000000000)//Dance
        {
            Dance_rank.text = "P";
        }
        if (Enter_rate >= 10000000000)//Entertainment
        {
            Enter_rank.text = "P";
        }
        if (Act_rate >= 10000000000)//Acting
        {
            Act_rank.text = "P";
        }
        if (Lyric_rate >= 10000000000)//Lyric
        {
            Lyric_rank.text = "P";
        }
        if (Comp_rate >= 10000000000)//Compose
        {
            Comp_rank.text = "P";
        }
    }

    /* 연습생 SpecialIdol 지정 버튼  */
    public void Btn_SpecialIdol()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // During the tutorial, only step 27 is handled specially, and only when no special idol is
        // set. In that case the trainee is designated, every box is refreshed, the tutorial
        // advances and this window is destroyed. Any other tutorial case falls through to the
        // toggle code at the end of the method.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (TUTORIAL.Tuto_Step_N == 27)
            {
                // Both values are reloaded from PlayerPrefs so the decision uses the stored
                // designation rather than the copy read when the window opened.
                SpecialIdol_Numbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
                SpecialIdol_Int = PlayerPrefs.GetInt("SpecialIdol_Int");
                if (SpecialIdol_Int == 0)
                {
                    Heart_Img.SetActive(true);
                    SpecialIdol_Int = 1;
                    PlayerPrefs.SetInt("SpecialIdol_Int", SpecialIdol_Int);
                    _setIdolsinOffice.SpecialIdol_Numbers = TraineeBox.ThisTraineeNumbers;
                    PlayerPrefs.SetString("SpecialIdol_Numbers", TraineeBox.ThisTraineeNumbers);
                    Heart_Img.SetActive(true);
                    // Sprite index 1 with text entry 409 shows the designated state, and index 0
                    // with entry 408 shows the undesignated state, matching SetSpecialIdol_Btn.
                    SpecialIdol_Btn.sprite = SpecialIdol_Btn_Img[1];
                    SpecialIdol_Btn_t.text = string.Format("{0} {1}", (string)text_controll.data[146][setting_controll.lang_int], (string)text_controll.data[409][setting_controll.lang_int]);
                    // Every child of the box parent except the one named "trainee_plus_Btn"
                    // redraws its special-idol image. Each of those children must carry a
                    // TraineeBox, since the GetComponent result is used without a check.
                    foreach (Transform child in _manage_Trainee.TraineeBox_parent.transform)
                    {
                        if (child.name != "trainee_plus_Btn")
                        {
                            child.GetComponent<TraineeBox>().SetSpecailImg();
                        }
                    }
                    // GetArray on the setIdolsinOffice component is called after every change of
                    // designation in this class.
                    _setIdolsinOffice.GetArray();
                    // The tutorial is advanced before the window is destroyed. The return that
                    // follows keeps the toggle code below from running in the same click, now that
                    // SpecialIdol_Int is 1.
                    GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                    Destroy(this.gameObject);
                    return;
                }
            }
        }
        // Outside the tutorial, when no idol is designated, a click designates this trainee and
        // stops any running training.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            SpecialIdol_Numbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
            SpecialIdol_Int = PlayerPrefs.GetInt("SpecialIdol_Int");
            if (SpecialIdol_Int == 0)
            {
                Heart_Img.SetActive(true);
                SpecialIdol_Int = 1;
                PlayerPrefs.SetInt("SpecialIdol_Int", SpecialIdol_Int);
                _setIdolsinOffice.SpecialIdol_Numbers = TraineeBox.ThisTraineeNumbers;
                PlayerPrefs.SetString("SpecialIdol_Numbers", TraineeBox.ThisTraineeNumbers);
Debug.Log(_setIdolsinOffice.SpecialIdol_Numbers);
                Heart_Img.SetActive(true);
                SpecialIdol_Btn.sprite = SpecialIdol_Btn_Img[1];
                SpecialIdol_Btn_t.text = string.Format("{0} {1}", (string)text_controll.data[146][setting_controll.lang_int], (string)text_controll.data[409][setting_controll.lang_int]);
                foreach (Transform child in _manage_Trainee.TraineeBox_parent.transform)
                {
                    if (child.name != "trainee_plus_Btn")
                    {
                        child.GetComponent<TraineeBox>().SetSpecailImg();
                    }
                }

                //연습생 지정 횟수
                int HowTimesSpIdolBtn = PlayerPrefs.GetInt("HowManyTimesSpIdol", 0);
                // Designations are counted in "HowManyTimesSpIdol", capped at 100. Once the count
                // reaches 100, every later designation checks "Topic_20" and starts topic 20 while
                // that key is still 0. For example, the 100th designation raises 99 to 100 and
                // triggers the check in the same call.
                if (HowTimesSpIdolBtn < 100)
                {
                    HowTimesSpIdolBtn++;
                    PlayerPrefs.SetInt("HowManyTimesSpIdol", HowTimesSpIdolBtn);
                }
                if (HowTimesSpIdolBtn >= 100)
                {
                    int Topic = PlayerPrefs.GetInt("Topic_20", 0);
                    if (Topic == 0)
                    {
                        NewTopic.NewTopic_N = 20;
                        date_controll.InstantNewTopic();
                    }
                }

                // Each training kind whose Train_Btn flag is set is stopped by raising the
                // matching IdolGroup flag and calling training_controll on the office object. This
                // happens whichever scene is showing, so Main_controll.OFFICE_OBj must be
                // assigned.
                if (Train_Btn.Prac_Btn_b == true)
                {
                    IdolGroup.ForceQuit_Prac = true;
                    Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Prac();
                }
                if (Train_Btn.Reco_Btn_b == true)
                {
                    IdolGroup.ForceQuit_Reco = true;
                    Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Reco();
                }
                if (Train_Btn.Vera_Btn_b == true)
                {
                    IdolGroup.ForceQuit_Vera = true;
                    Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Vera();
                }
                if (Train_Btn.Act_Btn_b == true)
                {
                    IdolGroup.ForceQuit_Act = true;
                    Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Act();
                }
                if (Train_Btn.Write_Btn_b == true)
                {
                    IdolGroup.ForceQuit_Lyric = true;
                    Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Lyric();
                }
                if (Train_Btn.Comp_Btn_b == true)
                {
                    IdolGroup.ForceQuit_Comp = true;
                    Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Comp();
                }


                // The return keeps the toggle block below from immediately undoing the new
                // designation.
                _setIdolsinOffice.GetArray();
                return;
            }
        }
        // When an idol is already designated, clicking on that same trainee clears the
        // designation, and clicking on another trainee moves it here.
        if (SpecialIdol_Int == 1)
        {
            // The first branch leaves the SpecialIdol_Numbers field unchanged, so the second
            // condition stays false after it. Exactly one of the two branches runs.
            if (SpecialIdol_Numbers == TraineeBox.ThisTraineeNumbers)
            {
                Heart_Img.SetActive(false);
                SpecialIdol_Int = 0;
                PlayerPrefs.SetInt("SpecialIdol_Int", SpecialIdol_Int);
                _setIdolsinOffice.SpecialIdol_Numbers = null;
                // The stored number is cleared along with the flag, so the component and
                // PlayerPrefs both hold no designated idol.
                PlayerPrefs.SetString("SpecialIdol_Numbers", null);
                
                Heart_Img.SetActive(false);
                SpecialIdol_Btn.sprite = SpecialIdol_Btn_Img[0];
                SpecialIdol_Btn_t.text = string.Format("{0} {1}", (string)text_controll.data[146][setting_controll.lang_int], (string)text_controll.data[408][setting_controll.lang_int]);
            }
            // Moving the designation keeps SpecialIdol_Int at 1 and overwrites only the stored
            // number.
            if (SpecialIdol_Numbers != TraineeBox.ThisTraineeNumbers)
            {
                Heart_Img.SetActive(true);
                _setIdolsinOffice.SpecialIdol_Numbers = TraineeBox.ThisTraineeNumbers;
                PlayerPrefs.SetString("SpecialIdol_Numbers", TraineeBox.ThisTraineeNumbers);
                Heart_Img.SetActive(true);
                SpecialIdol_Btn.sprite = SpecialIdol_Btn_Img[1];
                SpecialIdol_Btn_t.text = string.Format("{0} {1}", (string)text_controll.data[146][setting_controll.lang_int], (string)text_controll.data[409][setting_controll.lang_int]);
            }
            foreach (Transform child in _manage_Trainee.TraineeBox_parent.transform)
            {
                if (child.name != "trainee_plus_Btn")
                {
                    child.GetComponent<TraineeBox>().SetSpecailImg();
                }
            }

            // Training is stopped here when the designation is cleared and when it is moved, as in
            // the first-designation path.
            if (Train_Btn.Prac_Btn_b == true)
            {
                IdolGroup.ForceQuit_Prac = true;
                Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Prac();
            }
            if (Train_Btn.Reco_Btn_b == true)
            {
                IdolGroup.ForceQuit_Reco = true;
                Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Reco();
            }
            if (Train_Btn.Vera_Btn_b == true)
            {
                IdolGroup.ForceQuit_Vera = true;
                Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Vera();
            }
            if (Train_Btn.Act_Btn_b == true)
            {
                IdolGroup.ForceQuit_Act = true;
                Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Act();
            }
            if (Train_Btn.Write_Btn_b == true)
            {
                IdolGroup.ForceQuit_Lyric = true;
                Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Lyric();
            }
            if (Train_Btn.Comp_Btn_b == true)
            {
                IdolGroup.ForceQuit_Comp = true;
                Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Comp();
            }

            _setIdolsinOffice.GetArray();
        }

    }

    // SpecialIdol 버튼 글씨 설정
    public void SetSpecialIdol_Btn()
    {
        // This method also runs from Start, so the button sound plays when the window opens.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Fills the fields that Btn_SpecialIdol, PlusAbilityBtn and Expulsion compare against.
        // GetString yields an empty string when the key is missing, and GetInt yields 0.
        SpecialIdol_Numbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
        SpecialIdol_Int = PlayerPrefs.GetInt("SpecialIdol_Int");
        // A SpecialIdol_Int other than 0 or 1 leaves the button and heart as they were.
        if (SpecialIdol_Int == 0)
        {
            Heart_Img.SetActive(false);
            SpecialIdol_Btn.sprite = SpecialIdol_Btn_Img[0];
            SpecialIdol_Btn_t.text = string.Format("{0} {1}", (string)text_controll.data[146][setting_controll.lang_int], (string)text_controll.data[408][setting_controll.lang_int]);
        }
        if (SpecialIdol_Int == 1)
        {
            // When another trainee holds the designation, this window shows the undesignated
            // state.
            if (TraineeBox.ThisTraineeNumbers != SpecialIdol_Numbers)
            {
                Heart_Img.SetActive(false);
                SpecialIdol_Btn.sprite = SpecialIdol_Btn_Img[0];
                SpecialIdol_Btn_t.text = string.Format("{0} {1}", (string)text_controll.data[146][setting_controll.lang_int], (string)text_controll.data[408][setting_controll.lang_int]);
            }
            if (TraineeBox.ThisTraineeNumbers == SpecialIdol_Numbers)
            {
                Heart_Img.SetActive(true);
                SpecialIdol_Btn.sprite = SpecialIdol_Btn_Img[1];
                SpecialIdol_Btn_t.text = string.Format("{0} {1}", (string)text_controll.data[146][setting_controll.lang_int], (string)text_controll.data[409][setting_controll.lang_int]);

            }
        }
    }



    /*########  능력치 주기  ########*/
    public void PlusAbilityBtn()
    {
        // Reloaded because the designation may have changed since the window opened.
        SpecialIdol_Numbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Tutorial step 23 opens the picker and moves the tutorial arrow and gray overlay onto it.
        // Other tutorial steps do nothing.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (TUTORIAL.Tuto_Step_N == 23)
            {
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-584, 357, 0);
                GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                Main_controll.GameOBJ_name = "PlusData_btn";
                SeleceIdolPanel.SetActive(true);
                InstantIdols();
                // Gray_panel is moved under the picker and made its first child, so it is drawn
                // behind the picker's own contents.
                GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("SelectIdol_panel").transform);
                GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
                // Removes the tutorial highlight copy of the plus button once it has been pressed.
                Destroy(GameObject.Find("TUTO_PlusData_btn(Clone)"));
            }
        }
        if (Tutorial_controll.Tutorial_N != 0)
        {
            // The designated special idol cannot be used as a stat donor, so notification 33 is
            // shown instead, parented to this window.
            if (SpecialIdol_Numbers == TraineeBox.ThisTraineeNumbers)
            {
                notification_controll.notifi_N = 33;
                GameObject notifi;
                GameObject notifi_resou;
                notifi_resou = (GameObject)Resources.Load("Prefab/NOTIFICATION");
                // Resources.Load runs twice. The first result is read only for its local position
                // and scale, which are copied after SetParent because SetParent keeps the world
                // transform by default and would change them.
                notifi = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
                notifi.transform.SetParent(this.gameObject.transform);
                notifi.transform.localPosition = notifi_resou.transform.localPosition;
                notifi.transform.localScale = notifi_resou.transform.localScale;
            }
            else
            {
                // Setting GameOBJ_name marks the picker as the current window until ExitSelectIdol
                // restores it.
                Main_controll.GameOBJ_name = "PlusData_btn";
                SeleceIdolPanel.SetActive(true);
                InstantIdols();
            }
        }
    }

    /// <summary>
    /// Spawns one selectable card under IdolParent for each member of the current group. The count
    /// comes from "NumofIdols_&lt;group&gt;", and the member numbers come from
    /// setIdolsinOffice.Idol_Numbers, which must hold at least that many entries.
    /// </summary>
    public void InstantIdols()
    {
        GameObject AbilityIdol_member;
        GameObject AbilityIdol_member_resou;

        string eachNumber;
        

        // Cards start at x = -1467 and step 305 units to the right, so the third card (i = 2) sits
        // at -857.
        float FirstValue = -1467;
        int NofI = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        for (int i = 0; i < NofI; i++)
        {
            eachNumber = setIdolsinOffice.Idol_Numbers[i];
            AbilityIdol_member_resou = (GameObject)Resources.Load("Prefab/MANAGE/AbilityIdol_member");
            AbilityIdol_member = (GameObject)Instantiate(Resources.Load("Prefab/MANAGE/AbilityIdol_member"));
            AbilityIdol_member.transform.SetParent(IdolParent.transform);
            AbilityIdol_member.transform.localPosition = new Vector3(FirstValue + 305 * i, 0, 0);
            AbilityIdol_member.transform.localScale = AbilityIdol_member_resou.transform.localScale;
            // The name joins the slot index and the idol number with "/". SelectBtn splits the
            // name with sp and reads element 2 as the idol number.
            AbilityIdol_member.name = "AbilityIdol/" + i + "/" + eachNumber;
        }
    }

    /// <summary>
    /// Takes the first card whose check image currently shows Check_sp[1]; if no card matches,
    /// nothing happens. Every child of IdolParent must carry an AbilityIdol_member component.
    /// </summary>
    public void SelectBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        foreach (Transform child in IdolParent.transform)
        {
            if (child.GetComponent<AbilityIdol_member>().Check.sprite == child.GetComponent<AbilityIdol_member>().Check_sp[1])
            {
                // Element 2 of the split name is later passed on by SetReally and used as the
                // receiver's key in PlusAbility.
                Selected_IdolNumber = child.name.Split(sp);
                SetReally();
                return;
            }

        }
    }

    // 정말로 개인 연습생 창에서 퇴출하시겠습니까?
    public void SetReally()
    {
        // This path sets 4 and Expulsion_Notice sets 2, so the shared confirmation dialog can tell
        // the two requests apart. The receiving idol and this trainee are handed over through its
        // static fields.
        ReallyExpulsion.Expulsion_N = 4;
        ReallyExpulsion.Selected_Idol_Number_2 = Selected_IdolNumber[2];
        ReallyExpulsion.Selected_Idol_Number = TraineeBox.ThisTraineeNumbers;

        GameObject Main_panel = GameObject.Find("Main_panel");
        GameObject ReallyE;
        GameObject ReallyE_r;
        ReallyE_r = (GameObject)Resources.Load("Prefab/ReallyExpulsion");
        ReallyE = (GameObject)Instantiate(Resources.Load("Prefab/ReallyExpulsion"));
        // Main_panel must be active for GameObject.Find to return it. Position and scale are
        // copied from the prefab after reparenting, as in the other spawned panels.
        ReallyE.transform.SetParent(Main_panel.transform);
        ReallyE.transform.localPosition = ReallyE_r.transform.localPosition;
        ReallyE.transform.localScale = ReallyE_r.transform.localScale;
        PlusIdolAbility = true;
        // During the tutorial, the arrow is moved and the gray overlay is reparented behind the
        // new dialog, as Expulsion_Notice does at step 21.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(543, -252, 0);
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("ReallyExpulsion(Clone)").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
        }
    }

    // 능력치 퍼센트
    public void PlusAbility()
    {
        // Reads this trainee's stats as the donor and the selected idol's stats as the receiver.
        // The four style values are not transferred.
        sing_Tr = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_sing");
        dance_Tr = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_dance");
        variety_Tr = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_variety");
        act_Tr = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_act");
        write_Tr = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_write");
        comp_Tr = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_comp");
        fan_Tr = PlayerPrefs.GetString("Char_N_" + TraineeBox.ThisTraineeNumbers + "_fan");

        sing_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_sing");
        dance_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_dance");
        variety_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_variety");
        act_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_act");
        write_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_write");
        comp_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_comp");
        fan_Id = PlayerPrefs.GetString("Char_N_" + Selected_IdolNumber[2] + "_fan");
        // The receiver gains half of each donor stat by long integer division, which truncates.
        // For example, a donor sing of 1,001 and a receiver sing of 4,000 store 500 + 4,000 =
        // 4,500. Each key must hold an integer string, or long.Parse throws.
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_sing", ((long.Parse(sing_Tr) / 2) + long.Parse(sing_Id)).ToString());
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_dance", ((long.Parse(dance_Tr) / 2) + long.Parse(dance_Id)).ToString());
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_variety", ((long.Parse(variety_Tr) / 2) + long.Parse(variety_Id)).ToString());
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_act", ((long.Parse(act_Tr) / 2) + long.Parse(act_Id)).ToString());
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_write", ((long.Parse(write_Tr) / 2) + long.Parse(write_Id)).ToString());
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_comp", ((long.Parse(comp_Tr) / 2) + long.Parse(comp_Id)).ToString());
        float fan_Tr_float = float.Parse(fan_Tr);
        float fan_Id_float = float.Parse(fan_Id);
        // Both fan counts are truncated to whole numbers before the donor's is halved. For
        // example, a donor "301.9" and a receiver "1000.5" store 150 + 1000 = 1150, so the
        // receiver's fraction is dropped as well.
        PlayerPrefs.SetString("Char_N_" + Selected_IdolNumber[2] + "_fan", (((long)fan_Tr_float / 2) + (long)fan_Id_float).ToString());


        // "PlusAbility_i" counts transfers up to a cap of 100 and is re-read after saving.
        PlusAbility_i = PlayerPrefs.GetInt("PlusAbility_i", 0);
        if (PlusAbility_i < 100)
        {
            PlusAbility_i++;
            PlayerPrefs.SetInt("PlusAbility_i", PlusAbility_i);
            PlusAbility_i = PlayerPrefs.GetInt("PlusAbility_i", 0);
        }
        // Topic 26 is considered only when the count equals 100. Because of the cap, it is checked
        // on the 100th transfer and on every later one, while "Topic_26" is still 0.
        if (PlusAbility_i == 100)
        {
            int Topic = PlayerPrefs.GetInt("Topic_26", 0);
            if (Topic == 0)
            {
                NewTopic.NewTopic_N = 26;
                // Invoke calls InstantNewTopic by name on this component after 5 seconds, so the
                // string must match the method name.
                Invoke("InstantNewTopic", 5);
            }
        }

        // The donor trainee is expelled at the end of every transfer, which also closes or
        // destroys this window.
        Expulsion();
    }
    /// <summary>
    /// Spawns the NewTopic prefab under Money_panel and copies the prefab's local position and
    /// scale after reparenting.
    /// </summary>
    public void InstantNewTopic()
    {
        GameObject NewTopic;
        GameObject NewTopic_r;
        NewTopic_r = (GameObject)Resources.Load("Prefab/NewTopic");
        NewTopic = (GameObject)Instantiate(Resources.Load("Prefab/NewTopic"));
        NewTopic.transform.SetParent(GameObject.Find("Money_panel").transform);
        NewTopic.transform.localPosition = NewTopic_r.transform.localPosition;
        NewTopic.transform.localScale = NewTopic_r.transform.localScale;
    }
    public void ExitSelectIdol()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // During the tutorial the picker cannot be closed, so the scripted sequence has to
        // continue through it.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            SeleceIdolPanel.SetActive(false);
            // Restores this window as the current one, matching the name set in Start.
            Main_controll.GameOBJ_name = "Trainee_window(Clone)";
        }
    }
    /*####################*/

    // 연습생 퇴출 확인 창
    public void Expulsion_Notice()
    {
        // Both tutorial step 21 and normal play open the confirmation dialog with mode 2 for this
        // trainee. Other tutorial steps do nothing.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (TUTORIAL.Tuto_Step_N == 21)
            {
                // The tutorial variant also moves the arrow, removes the highlight copy of the
                // expel button and puts the gray overlay behind the new dialog.
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(530, -266, 0);
                ReallyExpulsion.Expulsion_N = 2;
                ReallyExpulsion.Selected_Idol_Number = TraineeBox.ThisTraineeNumbers;

                GameObject Main_panel = GameObject.Find("Main_panel");
                GameObject ReallyE;
                GameObject ReallyE_r;
                ReallyE_r = (GameObject)Resources.Load("Prefab/ReallyExpulsion");
                ReallyE = (GameObject)Instantiate(Resources.Load("Prefab/ReallyExpulsion"));
                ReallyE.transform.SetParent(Main_panel.transform);
                ReallyE.transform.localPosition = ReallyE_r.transform.localPosition;
                ReallyE.transform.localScale = ReallyE_r.transform.localScale;
                Destroy(GameObject.Find("TUTO_Expulsion_btn(Clone)"));
                GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("ReallyExpulsion(Clone)").transform);
                GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
            }
        }
        // Outside the tutorial, only the dialog is spawned, under Main_panel, with the prefab's
        // local position and scale.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            ReallyExpulsion.Expulsion_N = 2;
            ReallyExpulsion.Selected_Idol_Number = TraineeBox.ThisTraineeNumbers;

            GameObject Main_panel = GameObject.Find("Main_panel");
            GameObject ReallyE;
            GameObject ReallyE_r;
            ReallyE_r = (GameObject)Resources.Load("Prefab/ReallyExpulsion");
            ReallyE = (GameObject)Instantiate(Resources.Load("Prefab/ReallyExpulsion"));
            ReallyE.transform.SetParent(Main_panel.transform);
            ReallyE.transform.localPosition = ReallyE_r.transform.localPosition;
            ReallyE.transform.localScale = ReallyE_r.transform.localScale;
        }
    }

    // 연습생 퇴출
    public void Expulsion()
    {
        // SpecialIdol 이라면
        if (TraineeBox.ThisTraineeNumbers == SpecialIdol_Numbers)
        {
            // Compares with the SpecialIdol_Numbers field filled by SetSpecialIdol_Btn at Start or
            // by a later handler. If the expelled trainee is the designated one, the designation
            // is cleared in the component and in PlayerPrefs, and GetArray is called, before
            // removal.
            _setIdolsinOffice.SpecialIdol_Numbers = null;
            PlayerPrefs.SetString("SpecialIdol_Numbers", null);
            PlayerPrefs.SetInt("SpecialIdol_Int", 0);
            _setIdolsinOffice.GetArray();
        }
        // The removal itself is done by manage_Trainee; this method handles only the special-idol
        // state and closing the window.
        _manage_Trainee.Expulsion();
        // CloseWin does nothing during the tutorial, so the window is destroyed directly there.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            Destroy(this.gameObject);
        }
        if (Tutorial_controll.Tutorial_N != 0)
        {
            CloseWin();
        }

    }

    // 연습생 정보 창 닫기
    public void CloseWin()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Outside the tutorial, closing marks the manage screen as current and destroys this
        // window. During the tutorial the close button only plays its sound.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Main_controll.GameOBJ_name = "MANAGE(Clone)";
            Destroy(this.gameObject);
        }

    }

}
