/*
 * Runs the weekly schedule screen. It highlights the current week's tiles, clears selections on
 * undo or exit, and localizes the labels. It also stores the month schedule values and weekly
 * money in PlayerPrefs, under keys ending in the current group index. Static arrays such as
 * choice_N, sche_month_G, sche_month_S and save_week_money carry schedule state between calls and
 * across the rest of the class. btn_exit resets what_week_int to 0, and week_controll reads it to
 * choose which week to light. buff_check is static and derives the speed buff from values the shop
 * stored in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class schedule_controll : MonoBehaviour
{
    public GameObject Makeing_Obj;
    /// <summary>
    /// Labels filled by change_lang from the localized text table, so they show the current
    /// language only after that method runs.
    /// </summary>
    public Text schedule_text, _1week_text, _2week_text, _3week_text, _4week_text, group_text, solo_text,GO_text;
    public Image night_img;
    public static int[] choice_N = new int[4];    // 무슨 스케쥴 선택할지 (1- Sche1 , 2 - Sche2, ..)
    /// <summary>
    /// Seven group slots written by month_save under keys that end in the current group index, for
    /// example "sche_month_G[3]_2" for group 2.
    /// </summary>
    public static int[] sche_month_G = new int[7];    // 그룹 스케줄값 Save 관련
    /// <summary>
    /// Four solo slots, saved by month_save in the same per-group scheme as sche_month_G.
    /// </summary>
    public static int[] sche_month_S = new int[4];    // 솔로 스케줄값 Save 관련

    public static int[] choice_N_Idol_N = new int[4];  // 무슨 아이돌이 하는건지(솔로만 변경)
    /// <summary>
    /// Saved by month_save as "group_N_int_" plus the group index.
    /// </summary>
    public static int group_N_int; // 그룹
    /// <summary>
    /// Saved by month_save as "solo_N_int_" plus the group index.
    /// </summary>
    public static int solo_N_int;  //솔로
    /// <summary>
    /// Set to zero both by undo and by btn_exit, but only btn_exit also writes the zeros to
    /// PlayerPrefs.
    /// </summary>
    public static int[] save_week_money = new int[4]; // 일주일동안 벌어드린  골드 저장 4주간에 하는걸로만 저장 되게. 
    public static float[] save_week_exp = new float[4];
    /// <summary>
    /// Parallel to week_img_array2: week_controll lights index what_week_int - 1 in both arrays, so
    /// each needs at least four entries once week 4 is reached.
    /// </summary>
    public Image[] week_img_array1;  // 1주 이미지 배열 크롭 대신 이거로 
    public Image[] week_img_array2;  // 2주 이미지 배열 크롭 대신 이거로 

    public static int[] sche_exp = new int[35];

    public static int[] Sche_Made = new int[4];

    /// <summary>
    /// Turns every tile in both week arrays grey (130,130,130) and the tiles for the current week
    /// white. For example, with what_week_int = 3 and four tiles per array, indices 0, 1 and 3 end
    /// grey and index 2 ends white. A value outside 1–4 leaves all colors as they were. If either
    /// array is empty, the loops never run and nothing changes. The white assignments sit inside
    /// the loop, but the final colors are the same as setting them once after it.
    /// </summary>
    public void week_controll()
    {
        if (what_week_int == 1)  // 한번도 스케줄 생성 누르지ㅏ ㅇ낳았을떄
        {
            for (int i = 0; i < week_img_array1.Length; i++)
            {
                for (int j = 0; j < week_img_array2.Length; j++)
                {
                    week_img_array1[i].GetComponent<Image>().color = new Color32(130, 130, 130, 255);
                    week_img_array2[j].GetComponent<Image>().color = new Color32(130, 130, 130, 255);
                    week_img_array1[0].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                    week_img_array2[0].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                }
            }
        }
        if (what_week_int == 2)
        {
            for (int i = 0; i < week_img_array1.Length; i++)
            {
                for (int j = 0; j < week_img_array2.Length; j++)
                {
                    week_img_array1[i].GetComponent<Image>().color = new Color32(130, 130, 130, 255);
                    week_img_array2[j].GetComponent<Image>().color = new Color32(130, 130, 130, 255);
                    week_img_array1[1].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                    week_img_array2[1].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                }
            }

        }
        if (what_week_int == 3)
        {
            for (int i = 0; i < week_img_array1.Length; i++)
            {
                for (int j = 0; j < week_img_array2.Length; j++)
                {
                    week_img_array1[i].GetComponent<Image>().color = new Color32(130, 130, 130, 255);
                    week_img_array2[j].GetComponent<Image>().color = new Color32(130, 130, 130, 255);
                    week_img_array1[2].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                    week_img_array2[2].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                }
            }

        }
        // Week 4 is the last highlight state. The CancelInvoke below stops any Invoke or
        // InvokeRepeating scheduled by the name "week_controll" on this component, so a repeating
        // call ends here.
        if (what_week_int == 4)
        {
            for (int i = 0; i < week_img_array1.Length; i++)
            {
                for (int j = 0; j < week_img_array2.Length; j++)
                {
                    week_img_array1[i].GetComponent<Image>().color = new Color32(130, 130, 130, 255);
                    week_img_array2[j].GetComponent<Image>().color = new Color32(130, 130, 130, 255);
                    week_img_array1[3].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                    week_img_array2[3].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                }
            }
            CancelInvoke("week_controll");
        }
    }


    /// <summary>
    /// Plays the button sound, then clears the in-memory schedule only when Tutorial_N is nonzero.
    /// Week tiles are hidden rather than recolored, and choice_N, save_week_money and
    /// total_fan_buff return to zero. Nothing is written to PlayerPrefs, so stored values stay as
    /// they were until something saves again.
    /// </summary>
    public void undo()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            for (int i = 0; i < week_img_array1.Length; i++)
            {
                for (int j = 0; j < week_img_array2.Length; j++)
                {
                    week_img_array1[i].GetComponent<Image>().enabled = false;
                    week_img_array2[j].GetComponent<Image>().enabled = false;
                }
            }
            // The loop bound is a literal 4, which matches the length choice_N is created with.
            for (int i = 0; i < 4; i++)
            {
                choice_N[i] = 0;
            }
            for (int i = 0; i < save_week_money.Length; i++)
            {
                save_week_money[i] = 0;
            }
            total_fan_buff = 0;
        }       
    }
    /// <summary>
    /// Each label takes the row of text_controll.data at a fixed index and the column at
    /// setting_controll.lang_int. Row 5 is the screen title and rows 288–294 are the week, group,
    /// solo and go labels. The lang_int column must exist in every row used here.
    /// </summary>
    public void change_lang()
    {
        schedule_text.text = string.Format("{0}", text_controll.data[5][setting_controll.lang_int]);
        _1week_text.text = string.Format("{0}", text_controll.data[288][setting_controll.lang_int]);
        _2week_text.text = string.Format("{0}", text_controll.data[289][setting_controll.lang_int]);
        _3week_text.text = string.Format("{0}", text_controll.data[290][setting_controll.lang_int]);
        _4week_text.text = string.Format("{0}", text_controll.data[291][setting_controll.lang_int]);
        group_text.text = string.Format("{0}", text_controll.data[292][setting_controll.lang_int]);
        solo_text.text = string.Format("{0}", text_controll.data[293][setting_controll.lang_int]);
        GO_text.text = string.Format("{0}", text_controll.data[294][setting_controll.lang_int]);
    }
    /// <summary>
    /// Writes the seven group values, the four solo values and the two counters under keys suffixed
    /// with "_" plus IdolGroup.NowGroup_N. Each group index 0–4 therefore keeps its own saved
    /// month. A NowGroup_N outside 0–4 matches no branch, and nothing is saved.
    /// </summary>
    public void month_save()
    {
        if (IdolGroup.NowGroup_N == 0)
        {
            PlayerPrefs.SetInt("sche_month_G[0]_0", sche_month_G[0]);
            PlayerPrefs.SetInt("sche_month_G[1]_0", sche_month_G[1]);
            PlayerPrefs.SetInt("sche_month_G[2]_0", sche_month_G[2]);
            PlayerPrefs.SetInt("sche_month_G[3]_0", sche_month_G[3]);
            PlayerPrefs.SetInt("sche_month_G[4]_0", sche_month_G[4]);
            PlayerPrefs.SetInt("sche_month_G[5]_0", sche_month_G[5]);
            PlayerPrefs.SetInt("sche_month_G[6]_0", sche_month_G[6]);

            PlayerPrefs.SetInt("sche_month_S[0]_0", sche_month_S[0]);
            PlayerPrefs.SetInt("sche_month_S[1]_0", sche_month_S[1]);
            PlayerPrefs.SetInt("sche_month_S[2]_0", sche_month_S[2]);
            PlayerPrefs.SetInt("sche_month_S[3]_0", sche_month_S[3]);

            PlayerPrefs.SetInt("group_N_int_0", group_N_int);            
            PlayerPrefs.SetInt("solo_N_int_0", solo_N_int);
        }
         if (IdolGroup.NowGroup_N == 1)
        {
            PlayerPrefs.SetInt("sche_month_G[0]_1", sche_month_G[0]);
            PlayerPrefs.SetInt("sche_month_G[1]_1", sche_month_G[1]);
            PlayerPrefs.SetInt("sche_month_G[2]_1", sche_month_G[2]);
            PlayerPrefs.SetInt("sche_month_G[3]_1", sche_month_G[3]);
            PlayerPrefs.SetInt("sche_month_G[4]_1", sche_month_G[4]);
            PlayerPrefs.SetInt("sche_month_G[5]_1", sche_month_G[5]);
            PlayerPrefs.SetInt("sche_month_G[6]_1", sche_month_G[6]);

            PlayerPrefs.SetInt("sche_month_S[0]_1", sche_month_S[0]);
            PlayerPrefs.SetInt("sche_month_S[1]_1", sche_month_S[1]);
            PlayerPrefs.SetInt("sche_month_S[2]_1", sche_month_S[2]);
            PlayerPrefs.SetInt("sche_month_S[3]_1", sche_month_S[3]);

            PlayerPrefs.SetInt("group_N_int_1", group_N_int);
            PlayerPrefs.SetInt("solo_N_int_1", solo_N_int);
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            PlayerPrefs.SetInt("sche_month_G[0]_2", sche_month_G[0]);
            PlayerPrefs.SetInt("sche_month_G[1]_2", sche_month_G[1]);
            PlayerPrefs.SetInt("sche_month_G[2]_2", sche_month_G[2]);
            PlayerPrefs.SetInt("sche_month_G[3]_2", sche_month_G[3]);
            PlayerPrefs.SetInt("sche_month_G[4]_2", sche_month_G[4]);
            PlayerPrefs.SetInt("sche_month_G[5]_2", sche_month_G[5]);
            PlayerPrefs.SetInt("sche_month_G[6]_2", sche_month_G[6]);

            PlayerPrefs.SetInt("sche_month_S[0]_2", sche_month_S[0]);
            PlayerPrefs.SetInt("sche_month_S[1]_2", sche_month_S[1]);
            PlayerPrefs.SetInt("sche_month_S[2]_2", sche_month_S[2]);
            PlayerPrefs.SetInt("sche_month_S[3]_2", sche_month_S[3]);

            PlayerPrefs.SetInt("group_N_int_2", group_N_int);
            PlayerPrefs.SetInt("solo_N_int_2", solo_N_int);
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            PlayerPrefs.SetInt("sche_month_G[0]_3", sche_month_G[0]);
            PlayerPrefs.SetInt("sche_month_G[1]_3", sche_month_G[1]);
            PlayerPrefs.SetInt("sche_month_G[2]_3", sche_month_G[2]);
            PlayerPrefs.SetInt("sche_month_G[3]_3", sche_month_G[3]);
            PlayerPrefs.SetInt("sche_month_G[4]_3", sche_month_G[4]);
            PlayerPrefs.SetInt("sche_month_G[5]_3", sche_month_G[5]);
            PlayerPrefs.SetInt("sche_month_G[6]_3", sche_month_G[6]);

            PlayerPrefs.SetInt("sche_month_S[0]_3", sche_month_S[0]);
            PlayerPrefs.SetInt("sche_month_S[1]_3", sche_month_S[1]);
            PlayerPrefs.SetInt("sche_month_S[2]_3", sche_month_S[2]);
            PlayerPrefs.SetInt("sche_month_S[3]_3", sche_month_S[3]);

            PlayerPrefs.SetInt("group_N_int_3", group_N_int);
            PlayerPrefs.SetInt("solo_N_int_3", solo_N_int);
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            PlayerPrefs.SetInt("sche_month_G[0]_4", sche_month_G[0]);
            PlayerPrefs.SetInt("sche_month_G[1]_4", sche_month_G[1]);
            PlayerPrefs.SetInt("sche_month_G[2]_4", sche_month_G[2]);
            PlayerPrefs.SetInt("sche_month_G[3]_4", sche_month_G[3]);
            PlayerPrefs.SetInt("sche_month_G[4]_4", sche_month_G[4]);
            PlayerPrefs.SetInt("sche_month_G[5]_4", sche_month_G[5]);
            PlayerPrefs.SetInt("sche_month_G[6]_4", sche_month_G[6]);

            PlayerPrefs.SetInt("sche_month_S[0]_4", sche_month_S[0]);
            PlayerPrefs.SetInt("sche_month_S[1]_4", sche_month_S[1]);
            PlayerPrefs.SetInt("sche_month_S[2]_4", sche_month_S[2]);
            PlayerPrefs.SetInt("sche_month_S[3]_4", sche_month_S[3]);

            PlayerPrefs.SetInt("group_N_int_4", group_N_int);
            PlayerPrefs.SetInt("solo_N_int_4", solo_N_int);
        }
    }
   

    /// <summary>
    /// Copies local position and scale from Main_controll._child2 onto Main_controll._child, so
    /// that the first object takes the second one's placement relative to its own parent.
    /// </summary>
    public void set_position()
    {
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Sets HELP.Help_N to 1 before creating the help prefab, so the value is already in place when
    /// the new instance starts.
    /// </summary>
    public void InstantHelp()
    {
        HELP.Help_N = 1;

        GameObject help_obj;
        help_obj = (GameObject)Instantiate(Resources.Load("Prefab/HELP"));
        // A second load returns the prefab asset itself. SetParent keeps the world position by
        // default, which changes the instance's local values, so the asset's local position and
        // scale are copied back after reparenting.
        GameObject help = (GameObject)Resources.Load("Prefab/HELP");
        help_obj.transform.SetParent(GameObject.Find("Money_panel").transform);
        help_obj.transform.localPosition = help.transform.localPosition;
        help_obj.transform.localScale = help.transform.localScale;
    }

    /// <summary>
    /// Leaves the schedule screen. It switches the music back to the main song and plays the button
    /// sound. It clears the event flag, the main object name and the fan buff, then zeroes the week
    /// choices and weekly money and saves both. Finally it destroys the schedule window and sets
    /// what_week_int to 0, so a later week_controll call matches no week branch and changes no
    /// colors.
    /// </summary>
    public void btn_exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Event_controller.NoEventFalse();
        Main_controll.GameOBJ_name = string.Empty;
        total_fan_buff = 0;
        for (int i = 0; i < 4; i++)
        {
            choice_N[i] = 0;
        }
        // Choice keys have no group suffix, so a single set of four values is shared by all
        // groups.
        PlayerPrefs.SetInt("choice_N[0]", choice_N[0]);
        PlayerPrefs.SetInt("choice_N[1]", choice_N[1]);
        PlayerPrefs.SetInt("choice_N[2]", choice_N[2]);
        PlayerPrefs.SetInt("choice_N[3]", choice_N[3]);
        for (int i = 0; i < save_week_money.Length; i++)
        {
            save_week_money[i] = 0;
        }

        // Money keys do carry the group suffix, as month_save does: only the current group's four
        // saved values are overwritten with zero.
        if (IdolGroup.NowGroup_N == 0)
        {
            PlayerPrefs.SetInt("save_week_money[0]_0", save_week_money[0]);
            PlayerPrefs.SetInt("save_week_money[1]_0", save_week_money[1]);
            PlayerPrefs.SetInt("save_week_money[2]_0", save_week_money[2]);
            PlayerPrefs.SetInt("save_week_money[3]_0", save_week_money[3]);

        }
        if (IdolGroup.NowGroup_N == 1)
        {
            PlayerPrefs.SetInt("save_week_money[0]_1", save_week_money[0]);
            PlayerPrefs.SetInt("save_week_money[1]_1", save_week_money[1]);
            PlayerPrefs.SetInt("save_week_money[2]_1", save_week_money[2]);
            PlayerPrefs.SetInt("save_week_money[3]_1", save_week_money[3]);
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            PlayerPrefs.SetInt("save_week_money[0]_2", save_week_money[0]);
            PlayerPrefs.SetInt("save_week_money[1]_2", save_week_money[1]);
            PlayerPrefs.SetInt("save_week_money[2]_2", save_week_money[2]);
            PlayerPrefs.SetInt("save_week_money[3]_2", save_week_money[3]);
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            PlayerPrefs.SetInt("save_week_money[0]_3", save_week_money[0]);
            PlayerPrefs.SetInt("save_week_money[1]_3", save_week_money[1]);
            PlayerPrefs.SetInt("save_week_money[2]_3", save_week_money[2]);
            PlayerPrefs.SetInt("save_week_money[3]_3", save_week_money[3]);
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            PlayerPrefs.SetInt("save_week_money[0]_4", save_week_money[0]);
            PlayerPrefs.SetInt("save_week_money[1]_4", save_week_money[1]);
            PlayerPrefs.SetInt("save_week_money[2]_4", save_week_money[2]);
            PlayerPrefs.SetInt("save_week_money[3]_4", save_week_money[3]);

        }

        // The destroy targets the instantiated window by its default clone name,
        // "SCHEDULE(Clone)".
        Destroy(GameObject.Find("SCHEDULE(Clone)"));
        what_week_int = 0;
    }
    /// <summary>
    /// Reloads the shop's speed values from PlayerPrefs and derives speed_buff_f from them.
    /// BUFF_SPEED keeps its current value when no key is stored, while ven_speed falls back to 0.
    /// For example, with BUFF_SPEED 1 and ven_speed 20 the buff is 0.5 + 20 × 0.01 = 0.7. With any
    /// other BUFF_SPEED it is 0.2, and it is 0 if neither value is set.
    /// </summary>
    public static void buff_check()
    {
        shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED", shop_controll.BUFF_SPEED); //시간단축권을 구매하였고 적용중일 때
        shop_controll.ven_speed = PlayerPrefs.GetFloat("ven_speed");
        if (shop_controll.BUFF_SPEED == 1)
        {
            speed_buff_f = 0.5f + shop_controll.ven_speed * 0.01f;
        }
        else
        {
            speed_buff_f = shop_controll.ven_speed * 0.01f;
        }
    }



}
