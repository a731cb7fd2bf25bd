/*
 * Runs the studio-room upgrade purchases and the shop buttons that show their prices. Each
 * btn_*_upgade plays a click sound and then either refuses with the max-level notice or buys the
 * upgrade. A room is maxed once its level reaches a cap computed from office_controll.Office_N. A
 * purchase deducts job_offer_money[i] from Money_controll.living, raises the room level, stores a
 * per-room band count in PlayerPrefs, and then saves and reloads every level. Each *_Btn_Cont puts
 * its price label and icon into one of three states: maxed, unaffordable or affordable. While
 * Tutorial_N is 0, tutorial steps 48 and 49 gate the vocal, dance and exit buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class shop_controll : MonoBehaviour
{
    /// <summary>
    /// Refreshes the office entry, whose price label is index 7. It is maxed once officeS_lv
    /// reaches (Office_N + 1) * 10, so Office_N 2 gives a cap of 30. The animator it toggles is
    /// job_offer_ani[8], one index past the label. Every *_Btn_Cont in this class uses that same
    /// offset.
    /// </summary>
    public void Office_Btn_Cont()
    {
        // Formats the price with group separators through {0:n0}, which follows the current
        // culture, and appends the currency text.
        job_offer_text_label[7].text = string.Format("{0:n0}", job_offer_money[7]) + text_controll.G_text;

        //============ 만렙일때
        if (officeS_lv >= (office_controll.Office_N + 1) * 10)
        {
            // Maxed state: the animator is stopped first so it cannot override the sprite, and
            // then the icon gets a fixed tint.
            Office_ani.enabled = false;
            Office_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            Office_ani.GetComponent<Image>().color = new Color32(122, 255, 243, 255);
        }
        else
        if (job_offer_money[7] > Money_controll.living)
        {
            // Unaffordable state: the price turns red, the plain sprite is shown and the button
            // animation stops.
            job_offer_text_label[7].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            Office_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            job_offer_ani[8].GetComponent<Animator>().enabled = false;
        }
        else
        {
            // Affordable state: the price turns black and the animation runs again. The sprite and
            // tint set by the other branches are left as they are.
            job_offer_text_label[7].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            job_offer_ani[8].GetComponent<Animator>().enabled = true;
        }
    }
    //--------------------------------

    public void btn_enterR_upgade()
    {
        // The click sound plays before any check, so it is heard even when the purchase is
        // refused.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The cap is Office_N * 10, so Office_N 3 allows up to level 30. At the cap the method
        // returns before money_text, so the balance display is not refreshed on that path.
        if (enterS_lv >= office_controll.Office_N * 10)
        {
            Main_controll.notifi_12();
            //============ 만렙일때
            return;
        }
        else
        if (job_offer_money[10] <= Money_controll.living)
            {
                // The price is job_offer_money[10], the slot Enter_Btn_Cont displays. A balance
                // equal to the price is enough and leaves 0.
                Money_controll.living -= job_offer_money[10];
                Money_controll.G_controll();
                enterS_lv += 1;
                // Vera_N is the level within the current ten-level band. With Office_N 3, raising
                // enterS_lv from 24 to 25 gives 25 - 20 = 5, and it reaches 10 at the cap.
                office_controll.Vera_N = enterS_lv - ((office_controll.Office_N - 1) * 10);
                // The count is stored under its own key and read back at once, so the field holds
                // the persisted value.
                PlayerPrefs.SetInt("Vera_N", office_controll.Vera_N);
                office_controll.Vera_N = PlayerPrefs.GetInt("Vera_N");
                // Order after a level change: CheckOfficeLevel runs, then every level is written
                // and reloaded, then the property refresh runs. The reload also sets the loading
                // gauge through playerpref_get_controll.
                CheckOfficeLevel();
                playerpref_set_controll();
                playerpref_get_controll();
                real_property_controll();
                // These flags mark that this room, and the office as a whole, were upgraded.
                // Nothing in this class clears them.
                OfficeUpgrade_vera_b = true;
                OfficeUpgrade_b = true;
            }
            else
            {
                // The balance is below the price, so the insufficient-funds notice is shown.
                // money_text still runs after this on both the success and the short-money paths.
                notifi_1();
            }
            money_text();
    }
    /// <summary>
    /// Shows label 10 and job_offer_ani[11] in the same three states as Office_Btn_Cont. Its cap
    /// test is the one btn_enterR_upgade enforces, so the two must change together.
    /// </summary>
    public void Enter_Btn_Cont()
    {
        job_offer_text_label[10].text = string.Format("{0:n0}", job_offer_money[10]) + text_controll.G_text;
        //============ 만렙일때
        if (enterS_lv >= office_controll.Office_N * 10)
        {
            Vera_ani.enabled = false;
             Vera_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            Vera_ani.GetComponent<Image>().color = new Color32(122, 255, 243, 255);
        }
        else
       if (job_offer_money[10] > Money_controll.living)
        {
            job_offer_text_label[10].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            Vera_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            job_offer_ani[11].GetComponent<Animator>().enabled = false;
        }
        else
        {
            job_offer_text_label[10].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            job_offer_ani[11].GetComponent<Animator>().enabled = true;
        }
     }
    public void btn_lyrR_upgade()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The cap is (Office_N - 2) * 10. With Office_N of 2 or lower the cap is 0 or below, so an
        // unbought level of 0 already counts as maxed. Office_N 5 allows up to 30.
        if (lyrS_lv >= (office_controll.Office_N - 2) * 10)
        {
            Main_controll.notifi_12();
            //============ 만렙일때
            return;
        }
       else
        if (job_offer_money[12] <= Money_controll.living)
            {
                Money_controll.living -= job_offer_money[12];
                Money_controll.G_controll();
                lyrS_lv += 1;
                // The band starts at (Office_N - 3) * 10. With Office_N 5, raising lyrS_lv to 28
                // gives Write_N = 28 - 20 = 8.
                office_controll.Write_N = lyrS_lv - ((office_controll.Office_N - 3) * 10);
                PlayerPrefs.SetInt("Write_N", office_controll.Write_N);
                office_controll.Write_N = PlayerPrefs.GetInt("Write_N");
                CheckOfficeLevel();
                playerpref_set_controll();
                playerpref_get_controll();
                real_property_controll();
                OfficeUpgrade_write_b = true;
                OfficeUpgrade_b = true;
            }
            else
            {
                notifi_1();
            }
            money_text();
    }
    /// <summary>
    /// Uses the same cap as btn_lyrR_upgade for label 12 and job_offer_ani[13].
    /// </summary>
    public void Lyric_Btn_Cont()
    {
        job_offer_text_label[12].text = string.Format("{0:n0}", job_offer_money[12]) + text_controll.G_text;
        //============ 만렙일때
        if (lyrS_lv >= (office_controll.Office_N - 2) * 10)
        {
            Lyric_ani.enabled = false;
           Lyric_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            Lyric_ani.GetComponent<Image>().color = new Color32(122, 255, 243, 255);
        }
        else
        if (job_offer_money[12] > Money_controll.living)
        {
            job_offer_text_label[12].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            Lyric_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            job_offer_ani[13].GetComponent<Animator>().enabled = false;
        }
        else
        {
            job_offer_text_label[12].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            job_offer_ani[13].GetComponent<Animator>().enabled = true;
        }
    }
    public void btn_comR_upgade()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The cap is (Office_N - 3) * 10, so nothing can be bought until Office_N reaches 4, where
        // the cap becomes 10.
        if (comS_lv >= (office_controll.Office_N - 3) * 10)
        {
            Main_controll.notifi_12();
        //============ 만렙일때
            return;
        }
        else
        if (job_offer_money[13] <= Money_controll.living)
        {
            Money_controll.living -= job_offer_money[13];
            Money_controll.G_controll();
            comS_lv += 1;
            // With Office_N 4 the band starts at 0, so comS_lv 7 gives Comp_N 7.
            office_controll.Comp_N = comS_lv - ((office_controll.Office_N - 4) * 10);
            PlayerPrefs.SetInt("Comp_N", office_controll.Comp_N);
            office_controll.Comp_N = PlayerPrefs.GetInt("Comp_N");
            CheckOfficeLevel();
            playerpref_set_controll();
            playerpref_get_controll();
            real_property_controll();
            OfficeUpgrade_comp_b = true;
            OfficeUpgrade_b = true;
            }
            else
            {
                notifi_1();
            }
            money_text();
    }
    /// <summary>
    /// Uses the same cap as btn_comR_upgade for label 13 and job_offer_ani[14].
    /// </summary>
    public void Comp_Btn_Cont()
    {
        job_offer_text_label[13].text = string.Format("{0:n0}", job_offer_money[13]) + text_controll.G_text;
        //============ 만렙일때
        if (comS_lv >= (office_controll.Office_N - 3) * 10)
        {
            Comp_ani.enabled = false;
           Comp_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            Comp_ani.GetComponent<Image>().color = new Color32(122, 255, 243, 255);
        }
        else
        if (job_offer_money[13] > Money_controll.living)
        {
            job_offer_text_label[13].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            Comp_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            job_offer_ani[14].GetComponent<Animator>().enabled = false;
        }
        else
        {
            job_offer_text_label[13].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            job_offer_ani[14].GetComponent<Animator>().enabled = true;
        }

    }

    public void btn_voclR_upgade()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // During the tutorial the press is ignored unless the tutorial is at step 48 and
        // Tutorial_lobby is set. It then sets Tutorial_vocal, which the dance button requires, and
        // moves the arrow. The purchase below still runs.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (TUTORIAL.Tuto_Step_N != 48 || !Tutorial_lobby) return;
            Tutorial_vocal = true;
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(602, -506, 0);
        }
        else
        {
            // After the tutorial, this logs the level, the cap and the office value for each
            // press.
            Debug.Log(vocalS_lv + "/" + ((office_controll.Office_N + 1) * 10) + "/" + office_controll.Office_N);
        }
        // Vocal and dance share the highest room cap, (Office_N + 1) * 10, the same as the office
        // display.
        if (vocalS_lv >= (office_controll.Office_N + 1) * 10)
        {
            Main_controll.notifi_12();
        //============ 만렙일때
            return;
        }
        else
        if (job_offer_money[8] <= Money_controll.living)
            {
                Money_controll.living -= job_offer_money[8];
                Money_controll.G_controll();
                vocalS_lv += 1;
                // The band starts at Office_N * 10. With Office_N 2, a vocalS_lv of 25 gives
                // Reco_N 5.
                office_controll.Reco_N = vocalS_lv - ((office_controll.Office_N) * 10);
                PlayerPrefs.SetInt("Reco_N", office_controll.Reco_N);
                office_controll.Reco_N = PlayerPrefs.GetInt("Reco_N");
                CheckOfficeLevel();
                playerpref_set_controll();
                playerpref_get_controll();
                real_property_controll();
                OfficeUpgrade_vocal_b = true;
                OfficeUpgrade_b = true;
            }
            else
            {
                notifi_1();
            }
            money_text();
    }
    //보컬 보기
    public void Vocal_Btn_Cont()
    {
        // Uses the vocal cap for label 8 and job_offer_ani[9].
        job_offer_text_label[8].text = string.Format("{0:n0}", job_offer_money[8]) + text_controll.G_text;
        //============ 만렙일때
        if (vocalS_lv >= (office_controll.Office_N + 1) * 10)
        {
            Vocal_ani.enabled = false;
            Vocal_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            Vocal_ani.GetComponent<Image>().color = new Color32(122, 255, 243, 255);
        }
        else
        if (job_offer_money[8] > Money_controll.living)
        {
            job_offer_text_label[8].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            Vocal_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            job_offer_ani[9].GetComponent<Animator>().enabled = false;
        }
        else
        {
            job_offer_text_label[8].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            job_offer_ani[9].GetComponent<Animator>().enabled = true;
        }
    }
    public void btn_danceR_upgade()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            // At step 48 the dance press counts only after the vocal button has set
            // Tutorial_vocal. It advances the tutorial through the spawned TUTORIAL(Clone) object
            // and then continues to the purchase.
            if (TUTORIAL.Tuto_Step_N != 48 || !Tutorial_vocal) return;
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        }
        //---------- 댄스트레이닝 --------
        if (danceS_lv >= (office_controll.Office_N + 1) * 10)
        {
            Main_controll.notifi_12();
            return;
        }
       else
        if (job_offer_money[9] <= Money_controll.living)
        {
            Money_controll.living -= job_offer_money[9];
            Money_controll.G_controll();
            danceS_lv += 1;
            office_controll.Prac_N = danceS_lv - ((office_controll.Office_N) * 10);
            PlayerPrefs.SetInt("Prac_N", office_controll.Prac_N);
            office_controll.Prac_N = PlayerPrefs.GetInt("Prac_N");
            CheckOfficeLevel();
            playerpref_set_controll();
            playerpref_get_controll();
            real_property_controll();
            OfficeUpgrade_prac_b = true;
            OfficeUpgrade_b = true;
        }
        else
        {
            notifi_1();
        }
        money_text();
    }
    public void Dance_Btn_Cont()
    {
        // Uses the dance cap for label 9 and job_offer_ani[10].
        job_offer_text_label[9].text = string.Format("{0:n0}", job_offer_money[9]) + text_controll.G_text;
        //============ 만렙일때
        if (danceS_lv >= (office_controll.Office_N + 1) * 10)
        {
            Dance_ani.enabled = false;
            Dance_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            Dance_ani.GetComponent<Image>().color = new Color32(122, 255, 243, 255);
        }
        else
        if (job_offer_money[9] > Money_controll.living)
        {
            job_offer_text_label[9].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            Dance_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            job_offer_ani[10].GetComponent<Animator>().enabled = false;
        }
        else
        {
            job_offer_text_label[9].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            job_offer_ani[10].GetComponent<Animator>().enabled = true;
        }

    }
    public void btn_actingR_upgade()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The cap is (Office_N - 1) * 10, so Office_N 1 or lower leaves acting maxed at level 0.
        if (actingS_lv >= (office_controll.Office_N - 1) * 10)
        {
            Main_controll.notifi_12();
            //============ 만렙일때
            return;
        }
        else
        if (job_offer_money[11] <= Money_controll.living)
            {
                Money_controll.living -= job_offer_money[11];
                Money_controll.G_controll();
                actingS_lv += 1;
                // The band starts at (Office_N - 2) * 10. With Office_N 3, an actingS_lv of 14
                // gives Act_N 4.
                office_controll.Act_N = actingS_lv - ((office_controll.Office_N - 2) * 10);
                PlayerPrefs.SetInt("Act_N", office_controll.Act_N);
                office_controll.Act_N = PlayerPrefs.GetInt("Act_N");
                CheckOfficeLevel();
                playerpref_set_controll();
                playerpref_get_controll();
                real_property_controll();
                OfficeUpgrade_act_b = true;
                OfficeUpgrade_b = true;
            }
            else
            {
                notifi_1();
            }
            money_text();
    }
    public void Act_Btn_Cont()
    {
        // Uses the acting cap for label 11 and job_offer_ani[12].
        job_offer_text_label[11].text = string.Format("{0:n0}", job_offer_money[11]) + text_controll.G_text;
        //============ 만렙일때
        if (actingS_lv >= (office_controll.Office_N - 1) * 10)
        {
            Act_ani.enabled = false;
            Act_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            Act_ani.GetComponent<Image>().color = new Color32(122, 255, 243, 255);
        }
        else
        if (job_offer_money[11] > Money_controll.living)
        {
            job_offer_text_label[11].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            Act_ani.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_37_1");
            job_offer_ani[12].GetComponent<Animator>().enabled = false;
        }
        else
        {
            job_offer_text_label[11].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            job_offer_ani[12].GetComponent<Animator>().enabled = true;
        }
    }
    /// <summary>
    /// Loads every level into the static fields. A missing int key reads as 0, except beverage_lv,
    /// which defaults to 1. Missing training multipliers default to 1.
    /// </summary>
    public static void playerpref_get_controll()
    {

        venT_lv = PlayerPrefs.GetInt("venT_lv");
        vocalT_lv = PlayerPrefs.GetInt("vocalT_lv");
        danceT_lv = PlayerPrefs.GetInt("danceT_lv");
        enterT_lv = PlayerPrefs.GetInt("enterT_lv");
        actingT_lv = PlayerPrefs.GetInt("actingT_lv");
        lyrT_lv = PlayerPrefs.GetInt("lyrT_lv");
        comT_lv = PlayerPrefs.GetInt("comT_lv");

        // The default of 1 means beverage_lv starts at 1 on a fresh save, unlike the other levels,
        // which start at 0.
        beverage_lv = PlayerPrefs.GetInt("beverage_lv", 1);

        officeS_lv = PlayerPrefs.GetInt("officeS_lv");// 회사실수치
        vocalS_lv = PlayerPrefs.GetInt("vocalS_lv"); //보컬실수치
        danceS_lv = PlayerPrefs.GetInt("danceS_lv"); //안무실수치
        enterS_lv = PlayerPrefs.GetInt("enterS_lv");// 스타일+비쥬얼실수치
        actingS_lv = PlayerPrefs.GetInt("actingS_lv");// 연기실수치
        lyrS_lv = PlayerPrefs.GetInt("lyrS_lv"); //작사실수치
        comS_lv = PlayerPrefs.GetInt("comS_lv"); //작곡실수치


        training_controll.Reco_T_pt = PlayerPrefs.GetFloat("Reco_T_pt", 1);
        training_controll.Prac_T_pt = PlayerPrefs.GetFloat("Prac_T_pt", 1);
        training_controll.Vera_T_pt = PlayerPrefs.GetFloat("Vera_T_pt", 1);
        training_controll.Act_T_pt = PlayerPrefs.GetFloat("Act_T_pt", 1);
        training_controll.Write_T_pt = PlayerPrefs.GetFloat("Write_T_pt", 1);
        training_controll.Comp_T_pt = PlayerPrefs.GetFloat("Comp_T_pt", 1);

        // The reload ends by setting the gauge to 9 and finding Main_panel. Every caller therefore
        // needs that object in the loaded scene.
        MainPlayerprefs.LoadingGage = 9;
        GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
    }

    /// <summary>
    /// Writes the same keys that playerpref_get_controll reads. Both methods run after each
    /// upgrade, so their key lists must stay in step.
    /// </summary>
    public static void playerpref_set_controll()
    {
        PlayerPrefs.SetInt("venT_lv", venT_lv);
        PlayerPrefs.SetInt("vocalT_lv", vocalT_lv);
        PlayerPrefs.SetInt("danceT_lv", danceT_lv);
        PlayerPrefs.SetInt("enterT_lv", enterT_lv);
        PlayerPrefs.SetInt("actingT_lv", actingT_lv);
        PlayerPrefs.SetInt("lyrT_lv", lyrT_lv);
        PlayerPrefs.SetInt("comT_lv", comT_lv);
        PlayerPrefs.SetInt("beverage_lv", beverage_lv);

        PlayerPrefs.SetInt("officeS_lv", officeS_lv);// 회사실수치 - 기본 현재레벨 확인
        PlayerPrefs.SetInt("vocalS_lv", vocalS_lv); //보컬실수치
        PlayerPrefs.SetInt("danceS_lv", danceS_lv); //안무실수치
        PlayerPrefs.SetInt("enterS_lv", enterS_lv);// 스타일+비쥬얼실수치
        PlayerPrefs.SetInt("actingS_lv", actingS_lv);// 연기실수치
        PlayerPrefs.SetInt("lyrS_lv", lyrS_lv); //작사실수치
        PlayerPrefs.SetInt("comS_lv", comS_lv); //작곡실수치

        PlayerPrefs.SetFloat("Reco_T_pt", training_controll.Reco_T_pt);
        PlayerPrefs.SetFloat("Prac_T_pt", training_controll.Prac_T_pt);
        PlayerPrefs.SetFloat("Vera_T_pt", training_controll.Vera_T_pt);
        PlayerPrefs.SetFloat("Act_T_pt", training_controll.Act_T_pt);
        PlayerPrefs.SetFloat("Write_T_pt", training_controll.Write_T_pt);
        PlayerPrefs.SetFloat("Comp_T_pt", training_controll.Comp_T_pt);

    }

    //   notification_controll.notifi_N =  1->돈부족  2는 만랙.
    public void notifi_1()
    {
        // The message code is set before the notification prefab is created.
        notification_controll.notifi_N = 1;// 돈부족 
        // _child2 keeps the prefab asset only so its local position and scale can be copied.
        // SetParent keeps the world placement by default, which changes the local values, and
        // copying them back places the notice as authored.
        Main_controll._child2 = Resources.Load("Prefab/NOTIFICATION") as GameObject;
        Main_controll._child = Instantiate(Resources.Load("Prefab/NOTIFICATION")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    public void notifi_2()
    {
        // Same as notifi_1, but with code 2 for the training max-level message.
        notification_controll.notifi_N = 2;// 트레이닝 만랙
        Main_controll._child2 = Resources.Load("Prefab/NOTIFICATION") as GameObject;
        Main_controll._child = Instantiate(Resources.Load("Prefab/NOTIFICATION")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }


    //==========트레이닝 만렙
    public void setactive_controll()
    {
        // A training level above 100 hides that training's upgrade button. Slots 0 to 5 follow
        // vocal, dance, style and visual, acting, lyrics and composition. venT_lv is not checked.
        if (vocalT_lv >= 101)
        {
            job_offer_up_btn[0].SetActive(false);
        }
        if (danceT_lv >= 101)
        {
            job_offer_up_btn[1].SetActive(false);
        }
        if (enterT_lv >= 101)
        {
            job_offer_up_btn[2].SetActive(false);
        }
        if (actingT_lv >= 101)
        {
            job_offer_up_btn[3].SetActive(false);
        }
        if (lyrT_lv >= 101)
        {
            job_offer_up_btn[4].SetActive(false);
        }
        if (comT_lv >= 101)
        {
            job_offer_up_btn[5].SetActive(false);
        }
    }

    public void btn_exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // During the tutorial, exit works only at step 49 and advances the tutorial first. At any
        // other step the press only plays the sound.
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 49)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            RealExit();
        }
        // Once the tutorial is over, exit always closes.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            RealExit();
        }
    }
}
