/*
 * Runs the award scene for the current idol group: Start reads the stored award_check and builds
 * either the winner stage (value 1) or the prize stage (value 2). The winner stage fills the hall
 * with two timed fan-spawn chains that share the fan_N counter and the randomX and randomY fields.
 * It also scales camera men and flash effects to schedule_controll.test_tatal_rank, then lays out
 * up to ten members in two rows. The prize stage sets up MC figures with random hair, after which
 * curtain_check and MC_my_idol_setting react to talk_box_talk_controll.award_int by switching
 * curtains, lights, confetti and an MC line and by clearing the spawned rows. Every spawn passes
 * through the shared Main_controll._child and _child2 fields, so each one must finish using them
 * before the next assignment overwrites them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class pre_award : MonoBehaviour
{
  // 초기화
  public void Start()
  {
    //---------------------
    schedule_controll.skip_btn_static.SetActive(false);
    // PlayerPrefs.GetInt returns 0 for an absent key, so a group with no stored count gives
    // member_N 0 in the winner branch. idol_spwan then places no member, because every one of its
    // spawn blocks needs member_N of at least 1.
    NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
    // The SCHEDULE(Clone) object must exist and be active, since GameObject.Find skips inactive
    // objects and a null result would throw here. After this, award_check is re-read from
    // PlayerPrefs with its current value as the fallback. A value of 1 runs the winner branch, 2
    // runs the prize branch, and any other value runs neither.
    GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().
                CancelInvokeHP();
    //---------------------
    schedule_controll_2.award_check = PlayerPrefs.GetInt(
                    "award_check",
                    schedule_controll_2.award_check);
    //---------------------위너일시
    if (schedule_controll_2.award_check == 1)
    {
      // Winner branch. The stored Ven_N is written back into office_controll.Ven_N before it is
      // used, so the loaded van sprite and the shared field agree; for example, a stored 3 loads
      // the sprite at Ven/vancar_3.
      office_controll.Ven_N = PlayerPrefs.GetInt("Ven_N");
      ven_img.GetComponent<Image>().sprite = Resources.Load<Sprite>
                      ("Ven/vancar_" + office_controll.Ven_N);
      // panel_0 belongs to the winner stage and panel_1 to the prize stage; the prize branch below
      // sets the opposite pair.
      panel_0.SetActive(true);
      panel_1.SetActive(false);
      // member_N is assigned only here, yet idol_spwan, pize_idol_spwan and set_MC_place all read
      // it. The same count is added onto sche_result_controll.sche_member_N, so each pass through
      // this branch adds it again.
      member_N = NumofIdols;
      sche_result_controll.sche_member_N += member_N;
      // Both fan chains start in the same frame and both raise fan_N, so the stage thresholds in
      // each chain count the fans spawned by both chains together, not by one chain alone.
      fan_Spwan_open();
      fan_spwan_upstair_open();
      // Camera men are set once here from the rank; fan_position_0 can switch all of them on again
      // later for ranks of 100,000 and up.
      camera_man_cont();
      // 중요!!! 클론이 엄마의 오브젝트를 받아읻는 속도보다 아이가 어머니의 이름을 조회하는 시간이 더빠르기때서
      // 루프가 생겨서 0.1초 이상을 줌 
      Invoke("idol_spwan", .1f);
      // rank_check starts the effect_drop repeat, which keeps spawning flashes until something
      // cancels it; within this class the only CancelInvoke for effect_drop is in the prize
      // branch.
      rank_check();
      // The award notification appears 7 seconds in, independent of how far the fan chains have
      // progressed by then.
      Invoke("notifi_controll", 7f);
    }
    //---------------------입상시
    if (schedule_controll_2.award_check == 2)
    {
      // Prize branch. The winner rows are emptied first. Destroy in Unity takes effect at the end
      // of the frame, so enumerating a transform's children while destroying them still visits
      // every child.
      foreach (Transform child in GameObject.Find
                      ("idol_folder_0_0_0").transform)
      {
        Destroy(child.gameObject);
      }

      foreach (Transform child in GameObject.Find
                      ("idol_folder_0_1_0").transform)
      {
        Destroy(child.gameObject);
      }

      // Random.Range with int arguments excludes the upper bound, so the prize image number is 2
      // to 9. trophy_setting reads it for award_select 4 and 5; a value of 7 loads
      // Light_Stick/trophy_7_1 or Light_Stick/trophy_7 respectively.
      talk_box_talk_controll.main_prize_img_int = Random.Range(2, 10);
      light.SetActive(false);
      ending_effect.SetActive(false);
      // The black_panel(Clone) object is looked up by name and its Animator jumps straight to the
      // named state, so that object must be active in the scene and the state must exist in its
      // controller.
      GameObject.Find("black_panel(Clone)").GetComponent<Animator>().
                  Play("black_panel2_2");
      GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_3();

      // Stops any effect_drop repeat that rank_check registered on this component, so flashes from
      // the winner stage do not keep spawning over the prize stage.
      CancelInvoke("effect_drop");
      // fan_N is shared with the winner chains; resetting it makes fan_Spawn_1_2's cap of 20 count
      // only the fans of the prize stage.
      fan_N = 0;
      panel_0.SetActive(false);
      panel_1.SetActive(true);
      schedule_controll.buff_check();
      // The test reads BUFF_HP after buff_check has run. GameObject.Find returns only active
      // objects, so the bodygaurd object must still be active when the buff is 0, or the SetActive
      // call would meet null.
      if (shop_controll.BUFF_HP == 0)
      {
        GameObject.Find("bodygaurd").SetActive(false);
      }
      // Solo act: only one MC dummy is shown, of the opposite gender to the group; for example, a
      // group stored as m gets dummy_MC_W. A gender string other than m or f changes neither dummy
      // and skips MC_Face.
      if (schedule_controll_2.solo_check == 1)
      {
        // gender is kept in a field because idol_spwan_2 reads it to choose the solo idol's x
        // position. PlayerPrefs.GetString returns an empty string for an absent key, which matches
        // neither branch below.
        gender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.
                        NowGroup_N);
        if (gender == "m")
        {
          dummy_MC_M.SetActive(false);
          dummy_MC_W.SetActive(true);
          // MC_Face decides which face to draw from activeSelf, so it must run after the SetActive
          // calls above, never before them.
          MC_Face();
        }
        if (gender == "f")
        {
          dummy_MC_M.SetActive(true);
          dummy_MC_W.SetActive(false);
          MC_Face();
        }
        // Spawns the single solo idol only after gender is known, since its position depends on
        // that value.
        idol_spwan_2();
        // 중요!!! 클론이 엄마의 오브젝트를 받아읻는 속도보다 아이가 어머니의 이름을 조회하며 붙는 시간이 더빠르기때서
        // 루프가 생겨서 오류남 -> 순서 바꿔줌 
      }
      else
      {
        // Group act: both MC dummies are shown, so MC_Face fills both faces, each with its own
        // random draw.
        dummy_MC_M.SetActive(true);
        dummy_MC_W.SetActive(true);
        MC_Face();
      }
      // The second MC gets a random gender, a random hair sprite and the fixed outfit for that
      // gender on every run of this branch.
      MC_2_setting();
      // Called directly rather than through fan_Spwan_open_2. Each call that still spawns also
      // registers a further repeating call of fan_Spawn_1_2.
      fan_Spawn_1_2();
      // The closed curtain starts visible and both transition objects hidden; curtain_check swaps
      // between these three objects as award_int advances.
      curtain.SetActive(true);
      curtain_open.SetActive(false);
      curtain_close.SetActive(false);
    }
  }

  /// <summary>
  /// Reacts to the current talk_box_talk_controll.award_int. Each set below lists values 9 apart,
  /// such as 4, 13 and 22, so the same step fires at three points. The sets are tested
  /// independently, so a value fires every block whose set contains it: 28 closes the curtain,
  /// drops confetti and also shows ending_effect. The | operator on bools evaluates both sides and
  /// gives the same result as ||.
  /// </summary>
  public void curtain_check()
  {
    // Opening step: the static curtain and the closing object are hidden, so only curtain_open is
    // visible.
    if (talk_box_talk_controll.award_int == 4 | talk_box_talk_controll.award_int == 13
            | talk_box_talk_controll.award_int == 22)
    {
      curtain.SetActive(false);
      curtain_open.SetActive(true);
      curtain_close.SetActive(false);
    }

    if (talk_box_talk_controll.award_int == 8 | talk_box_talk_controll.award_int == 17
            | talk_box_talk_controll.award_int == 26)
    {
      // Light step: only the light is switched on; the curtain objects keep whatever state the
      // opening step left them in.
      light.SetActive(true);
    }

    if (talk_box_talk_controll.award_int == 10 | talk_box_talk_controll.award_int == 19
            | talk_box_talk_controll.award_int == 28)
    {
      // Closing step: the light goes off and only curtain_close is visible, followed by a confetti
      // burst.
      light.SetActive(false);
      curtain.SetActive(false);
      curtain_open.SetActive(false);
      curtain_close.SetActive(true);

      // This spawn pattern is used throughout the class: the prefab is loaded into _child2 only to
      // read its authored localPosition and localScale. SetParent with one argument keeps the
      // world position, so copying the prefab's local values back puts the clone where the prefab
      // was laid out inside sche_panel.
      Main_controll._child2 = (GameObject)Resources.Load("Prefab/Confetti/Confetti");
      Main_controll._child = (GameObject)Instantiate
                      (Resources.Load("Prefab/Confetti/Confetti"));
      Main_controll._child.transform.SetParent(GameObject.Find("sche_panel").
                      transform);
      Main_controll._child.transform.localPosition = Main_controll.
                      _child2.transform.localPosition;
      Main_controll._child.transform.localScale = Main_controll.
                      _child2.transform.localScale;

      // Value 28 also passes the set test above, so on that step the ending effect, hidden at
      // Start in the prize branch, appears together with the confetti.
      if (talk_box_talk_controll.award_int == 28)
      {
        ending_effect.SetActive(true);
      }
    }

    // Clearing step: empties both candidate holders and the four idol folders. This covers the
    // rows built by idol_spwan's prize layout (idol_folder_0_0 and 0_1) and by pize_idol_spwan
    // (0_3 and 0_4). Each folder must exist and be active for GameObject.Find to return it.
    if (talk_box_talk_controll.award_int == 11
            | talk_box_talk_controll.award_int == 20)
    {
      foreach (Transform child in GameObject.Find("candidate").transform)
      {
        Destroy(child.gameObject);
      }

      foreach (Transform child in GameObject.Find("candidate_2").transform)
      {
        Destroy(child.gameObject);
      }

      foreach (Transform child in GameObject.Find("idol_folder_0_0").transform)
      {
        Destroy(child.gameObject);
      }

      foreach (Transform child in GameObject.Find("idol_folder_0_1").transform)
      {
        Destroy(child.gameObject);
      }

      foreach (Transform child in GameObject.Find("idol_folder_0_3").transform)
      {
        Destroy(child.gameObject);
      }

      foreach (Transform child in GameObject.Find("idol_folder_0_4").transform)
      {
        Destroy(child.gameObject);
      }
    }
    if (talk_box_talk_controll.award_int == 31)
    {
      // Removes the water splatter clone by name, then queues one more notification 1 second later
      // through notifi_controll.
      Destroy(GameObject.Find("FX_WaterSplatter(Clone)"));
      Invoke("notifi_controll", 1);
    }
  }

  /// <summary>
  /// Puts the blank sprite on the trophy image; PrizeIconName is left unchanged, so it still holds
  /// the name from the last trophy_setting call.
  /// </summary>
  public void trophy_setting_blank()
  {
    TTrophy.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
  }

  /// <summary>
  /// Chooses the trophy sprite from talk_box_talk_controll.award_select, 0 to 5; any other value
  /// leaves the current sprite in place. After the choice, the sprite's name goes into
  /// PrizeIconName. The chosen asset must therefore exist, because Resources.Load returns null for
  /// an absent path and reading the name would then throw.
  /// </summary>
  public void trophy_setting()
  {
    // 쇼케이스
    if (talk_box_talk_controll.award_select == 0)
    {
      TTrophy.GetComponent<Image>().sprite = Resources.Load<Sprite>
              ("Light_Stick/trophy_12");
    }
    // 음악방송
    if (talk_box_talk_controll.award_select == 1)
    {
      TTrophy.GetComponent<Image>().sprite = Resources.Load<Sprite>
              ("Light_Stick/trophy_11");
    }
    // 인기투표
    if (talk_box_talk_controll.award_select == 2)
    {
      TTrophy.GetComponent<Image>().sprite = Resources.Load<Sprite>
              ("Light_Stick/trophy_10");
    }
    // 미니파티
    if (talk_box_talk_controll.award_select == 3)
    {
      TTrophy.GetComponent<Image>().sprite = Resources.Load<Sprite>
              ("Light_Stick/trophy_13");
    }
    // Grand파티
    if (talk_box_talk_controll.award_select == 4)
    {
      // Values 4 and 5 both use main_prize_img_int from Start, and 4 adds the _1 suffix. Prize
      // number 5 thus gives trophy_5_1 for award_select 4 and trophy_5 for award_select 5.
      TTrophy.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/trophy_"
              + talk_box_talk_controll.main_prize_img_int + "_1");
    }
    // Grand파티
    if (talk_box_talk_controll.award_select == 5)
    {
      TTrophy.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/trophy_"
              + talk_box_talk_controll.main_prize_img_int);
    }

    // Reads back the name of whichever sprite is now on TTrophy; for award_select outside 0 to 5
    // that is the sprite set earlier.
    PrizeIconName = TTrophy.GetComponent<Image>().sprite.name;
  }

  // mc2 설정
  public void MC_2_setting()
  {
    // Random.Range(0, 2) yields 0 or 1, so exactly one of the two gender blocks runs. Trace: a
    // draw of 0, then style 2 (p) and index 7, gives the hair path
    // Character/Idols/Idol_Hair/mh_p_7_b with the mc_p_19 outfit.
    int randomnum1 = Random.Range(0, 2);
    //남자
    if (randomnum1 == 0)
    {
      // A draw of 0 to 3 maps to exactly one of four style codes. con_string is a field, so it
      // keeps the last code after this method returns.
      int randomnum2 = Random.Range(0, 4);
      // 커트 숏
      if (randomnum2 == 0)
      {
        con_string = "co";
      }

      // 커트
      if (randomnum2 == 1)
      {
        con_string = "ct";
      }

      // 파인애플
      if (randomnum2 == 2)
      {
        con_string = "p";
      }

      // 스타일
      if (randomnum2 == 3)
      {
        con_string = "s";
      }

      // The hair index is 0 to 24, as the int overload excludes 25.
      int randomnum3 = Random.Range(0, 25);

      MC2_face.GetComponent<Image>().sprite =
                    Resources.Load<Sprite>("Character/Idols/Idol_Hair/mh_" + con_string +
                    "_" + randomnum3 + "_b");
      // The outfit is fixed per gender, and both legs take the same sprite.
      MC2_clo.GetComponent<Image>().sprite =
                    Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_19_a");
      MC2_leg_1.GetComponent<Image>().sprite =
                    Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_19_d");
      MC2_leg_2.GetComponent<Image>().sprite =
                    Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_19_d");
      // mcf_3 holds the exact hair path just loaded, so the second MC's face can be rebuilt from
      // the string alone, without the sprite.
      mcf_3 = "Character/Idols/Idol_Hair/mh_" + con_string + "_"
              + randomnum3 + "_b";
    }

    //여자
    if (randomnum1 == 1)
    {
      int randomnum2 = Random.Range(0, 4);
      // 커트 숏
      if (randomnum2 == 0)
      {
        con_string = "co";
      }

      // 커트
      if (randomnum2 == 1)
      {
        con_string = "ct";
      }

      // 파인애플
      if (randomnum2 == 2)
      {
        con_string = "p";
      }

      // 스타일
      if (randomnum2 == 3)
      {
        con_string = "s";
      }

      int randomnum3 = Random.Range(0, 25);

      // Same scheme as the male block, with the fh_ prefix and the fc_s_13 outfit; for example,
      // style ct and index 0 give fh_ct_0_b.
      MC2_face.GetComponent<Image>().sprite =
                    Resources.Load<Sprite>("Character/Idols/Idol_Hair/fh_" + con_string +
                    "_" + randomnum3 + "_b");
      MC2_clo.GetComponent<Image>().sprite =
                    Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_s_13_a");
      MC2_leg_1.GetComponent<Image>().sprite =
                    Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_s_13_d");
      MC2_leg_2.GetComponent<Image>().sprite =
                    Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_s_13_d");
      mcf_3 = "Character/Idols/Idol_Hair/fh_" + con_string + "_"
              + randomnum3 + "_b";
    }
  }

  /// <summary>
  /// On award_int 6, 15 or 24 this shows a one-line MC message naming the current idol and hides
  /// the idol rows. On 11, 20 or 29 it shows the rows again. Other values change nothing.
  /// </summary>
  public void MC_my_idol_setting()
  {
    if (talk_box_talk_controll.award_int == 6 | talk_box_talk_controll.award_int == 15
            | talk_box_talk_controll.award_int == 24)
    {
      // choice_N_Idol_N is indexed from 0 while what_week_int counts from 1, so week 3 reads entry
      // 2. what_week_int must therefore be at least 1.
      TalkingIdol_Number = schedule_controll.choice_N_Idol_N[schedule_controll.
                      what_week_int - 1].ToString();
      // PlayerPrefs.GetString returns an empty string for an absent key, so a custom stage name
      // wins only when one was stored, for example under Me_Idol_stagename12 for idol 12.
      if (PlayerPrefs.GetString("Me_Idol_stagename" + TalkingIdol_Number).Length > 0)
      {
        nname = PlayerPrefs.GetString("Me_Idol_stagename" + TalkingIdol_Number);
      }
      else
      {
        // Otherwise the default stage name is picked by the language code, which is stored as a
        // string from 1 to 9; idol 12 with code 2 reads BCD_N_12_stagename_eng. A code outside 1
        // to 9 leaves nname at its previous value.
        if (setting_controll.lang_int == "1")
        {
          nname = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_kr");
        }

        if (setting_controll.lang_int == "2")
        {
          nname = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_eng");
        }

        if (setting_controll.lang_int == "3")
        {
          nname = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_port");
        }

        if (setting_controll.lang_int == "4")
        {
          nname = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_jp");
        }

        if (setting_controll.lang_int == "5")
        {
          nname = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_ch");
        }

        if (setting_controll.lang_int == "6")
        {
          nname = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_ch_b");
        }

        if (setting_controll.lang_int == "7")
        {
          nname = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_tl");
        }

        if (setting_controll.lang_int == "8")
        {
          nname = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_ind");
        }

        if (setting_controll.lang_int == "9")
        {
          nname = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_esp");
        }
      }
      // The message is the name followed by localized text entry 810 for the current language, and
      // mc_talk_false hides it again 1.5 seconds later.
      idol_folder_set.SetActive(false);
      mc_talk.SetActive(true);
      mc_talk_text.text = string.Format("{0}{1}", nname,
                      text_controll.data[810][setting_controll.lang_int]);
      // Invoke calls a method by its name string, so renaming mc_talk_false needs this string
      // changed too. The same holds for every Invoke, InvokeRepeating and CancelInvoke string in
      // this class.
      Invoke("mc_talk_false", 1.5f);
    }
    if (talk_box_talk_controll.award_int == 11 | talk_box_talk_controll.award_int == 20
            | talk_box_talk_controll.award_int == 29)
    {
      // Restores the idol rows hidden at the naming step.
      idol_folder_set.SetActive(true);
    }
  }

  public void mc_talk_false()
  {
    mc_talk.SetActive(false);
  }

  // mc1 (음반 유통사)
  public void MC_Face()
  {
    //남자
    if (dummy_MC_M.activeSelf)
    {
      // Draws a face for each MC dummy that is active; when both are active, both blocks run, each
      // with its own random draws. The hair path is built as in MC_2_setting; for example, style s
      // and index 24 give mh_s_24_b.
      int randomnum2 = Random.Range(0, 4);
      // 커트 숏
      if (randomnum2 == 0)
      {
        con_string = "co";
      }

      // 커트
      if (randomnum2 == 1)
      {
        con_string = "ct";
      }

      // 파인애플
      if (randomnum2 == 2)
      {
        con_string = "p";
      }

      // 스타일
      if (randomnum2 == 3)
      {
        con_string = "s";
      }

      int randomnum3 = Random.Range(0, 25);

      MC_face_M.GetComponent<Image>().sprite =
                    Resources.Load<Sprite>("Character/Idols/Idol_Hair/mh_" + con_string +
                    "_" + randomnum3 + "_b");
      // mcf_1 keeps the male MC's hair path and the female block stores its own in mcf_2, so the
      // path of each active dummy is recorded separately.
      mcf_1 = "Character/Idols/Idol_Hair/mh_" + con_string + "_"
              + randomnum3 + "_b";
    }

    //여자
    if (dummy_MC_W.activeSelf)
    {
      int randomnum2 = Random.Range(0, 4);
      // 커트 숏
      if (randomnum2 == 0)
      {
        con_string = "co";
      }

      // 커트
      if (randomnum2 == 1)
      {
        con_string = "ct";
      }

      // 파인애플
      if (randomnum2 == 2)
      {
        con_string = "p";
      }

      // 스타일
      if (randomnum2 == 3)
      {
        con_string = "s";
      }

      int randomnum3 = Random.Range(0, 25);

      MC_face_W.GetComponent<Image>().sprite =
                    Resources.Load<Sprite>("Character/Idols/Idol_Hair/fh_" + con_string +
                    "_" + randomnum3 + "_b");
      mcf_2 = "Character/Idols/Idol_Hair/fh_" + con_string + "_"
              + randomnum3 + "_b";
    }
  }

  /// <summary>
  /// Adds one AWARD_NOTIFI instance under Money_panel per call. It runs from Start after 7 seconds
  /// in the winner branch and from curtain_check after 1 second at award_int 31, and each of those
  /// adds its own instance.
  /// </summary>
  public void notifi_controll()
  {
    Main_controll._child2 = (GameObject)Resources.Load
            ("schedule/prefab/AWARD_NOTIFI");
    Main_controll._child = (GameObject)Instantiate(Resources.Load
                    ("schedule/prefab/AWARD_NOTIFI"));
    Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").
                    transform);
    Main_controll._child.transform.localPosition = Main_controll._child2.
                    transform.localPosition;
    Main_controll._child.transform.localScale = Main_controll._child2.transform.
                    localScale;
  }

  /// <summary>
  /// Maps the rank to an effect_drop period. The bands run from 0 upward without gaps, so any
  /// non-negative rank registers exactly one repeat and a negative rank registers none. Trace: rank
  /// 50,000 falls in 30,000 to 199,999 and flashes once per second; 250,000 flashes every 0.5
  /// seconds. Each call adds a new repeat on top of any earlier one.
  /// </summary>
  public void rank_check()
  {
    if (schedule_controll.test_tatal_rank >= 0 & schedule_controll.
            test_tatal_rank < 1000)
    {
      // A start delay of 0 makes the first flash appear right away instead of after one full
      // period.
      InvokeRepeating("effect_drop", 0, 3f);
    }
    if (schedule_controll.test_tatal_rank >= 1000 & schedule_controll.
            test_tatal_rank < 30000)
    {
      InvokeRepeating("effect_drop", 0, 2f);
    }
    if (schedule_controll.test_tatal_rank >= 30000 & schedule_controll.
            test_tatal_rank < 200000)
    {
      InvokeRepeating("effect_drop", 0, 1f);
    }
    if (schedule_controll.test_tatal_rank >= 200000 & schedule_controll.
            test_tatal_rank < 3000000)
    {
      InvokeRepeating("effect_drop", 0, .5f);
    }
    if (schedule_controll.test_tatal_rank >= 3000000 & schedule_controll.
            test_tatal_rank < 20000000)
    {
      InvokeRepeating("effect_drop", 0, .4f);
    }
    if (schedule_controll.test_tatal_rank >= 20000000 & schedule_controll.
            test_tatal_rank < 200000000)
    {
      InvokeRepeating("effect_drop", 0, .3f);
    }
    if (schedule_controll.test_tatal_rank >= 200000000 & schedule_controll.
            test_tatal_rank < 2000000000)
    {
      InvokeRepeating("effect_drop", 0, .2f);
    }
    if (schedule_controll.test_tatal_rank >= 2000000000)
    {
      InvokeRepeating("effect_drop", 0, .1f);
    }
  }

  /// <summary>
  /// Drops one flash at a random spot inside effect_fodler. The float Random.Range includes both
  /// ends, so x lies in -863 to 863 and y in -350 to 647. The scale still comes from the prefab, as
  /// in the other spawns.
  /// </summary>
  public void effect_drop()
  {
    float randomX = Random.Range(-863f, 863f);
    float randomY = Random.Range(-350f, 647f);
    Main_controll._child2 = (GameObject)Resources.Load("Prefab/flash_effect");
    Main_controll._child = (GameObject)Instantiate(Resources.Load
            ("Prefab/flash_effect"));
    Main_controll._child.transform.SetParent(GameObject.Find("effect_fodler").
                    transform);
    Main_controll._child.transform.localPosition = new Vector3(randomX,
            randomY, 0f);
    Main_controll._child.transform.localScale = Main_controll._child2.
                    transform.localScale;
  }

  /// <summary>
  /// Lays out the group's members in two rows: members 1 to 5 in a front folder and 6 to 10 in a
  /// back folder, each clone named sche_idol_1/ plus its idol number. The winner layout uses
  /// idol_folder_0_0_0 and idol_folder_0_1_0, and the prize layout uses idol_folder_0_0 and
  /// idol_folder_0_1. With member_N above 10 ten members are still placed, and for counts outside 1
  /// to 10 the folder offsets stay where they were.
  /// </summary>
  public void idol_spwan()
  {
    // award_check is read again because this method runs by Invoke after Start, and PlayerPrefs is
    // the source both of them use.
    schedule_controll_2.award_check = PlayerPrefs.GetInt(
                    "award_check",
                    schedule_controll_2.award_check);
    if (schedule_controll_2.award_check == 1)
    {
      // Row centring by count: odd counts keep the front folder at x 0 and even counts shift it by
      // 106. With member_N 2 the members sit at -7 and -161 in the folder, which the 106 shift
      // moves to 99 and -55.
      if (member_N == 1 | member_N == 3 | member_N == 5)
      {
        GameObject.Find("idol_folder_0_0_0").GetComponent<Transform>().
                        localPosition = new Vector3(0, 201, 0);
      }

      if (member_N == 2 | member_N == 4)
      {
        GameObject.Find("idol_folder_0_0_0").GetComponent<Transform>().
                        localPosition = new Vector3(106, 201, 0);
      }

      // Seven or nine members shift the back row by 106 while the front folder stays at x 0; six,
      // eight and ten leave both folders at 0.
      if (member_N == 7 | member_N == 9)
      {
        GameObject.Find("idol_folder_0_1_0").GetComponent<Transform>().
                        localPosition = new Vector3(106, 201, 0);
        GameObject.Find("idol_folder_0_0_0").GetComponent<Transform>().
                        localPosition = new Vector3(0, 201, 0);
      }

      if (member_N == 6 | member_N == 8 | member_N == 10)
      {
        GameObject.Find("idol_folder_0_1_0").GetComponent<Transform>().
                        localPosition = new Vector3(0, 201, 0);
        GameObject.Find("idol_folder_0_0_0").GetComponent<Transform>().
                        localPosition = new Vector3(0, 201, 0);
      }

      // The back row is placed first. The blocks nest, so member k is placed only if member k-1
      // was. The x values run -2, -190, 176, -373, 379 at y -24, so members alternate left and
      // right of the centre as the count grows.
      if (member_N >= 6)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_idol_1");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_idol_1"));
        // IDolNumberslist holds idol numbers as strings in member order, so entry 5 is member 6.
        // int.Parse throws on a non-numeric entry, and the list needs at least member_N entries.
        // An entry of 17 names the clone sche_idol_1/17, which is the name set_MC_place later
        // searches for.
        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
        Main_controll._child.transform.SetParent(GameObject.Find
                        ("idol_folder_0_1_0").transform);
        Main_controll._child.transform.localPosition = new Vector3(-2, -24, 0);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;

        if (member_N >= 7)
        {
          Main_controll._child2 = (GameObject)Resources.Load
                          ("schedule/prefab/sche_idol_1");
          Main_controll._child = (GameObject)Instantiate
                          (Resources.Load("schedule/prefab/sche_idol_1"));
          IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
          Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
          Main_controll._child.transform.SetParent(GameObject.
                          Find("idol_folder_0_1_0").transform);
          Main_controll._child.transform.localPosition
                          = new Vector3(-190, -24, 0);
          Main_controll._child.transform.localScale = Main_controll.
                          _child2.transform.localScale;

          if (member_N >= 8)
          {
            Main_controll._child2 = (GameObject)Resources.Load
                            ("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate
                            (Resources.Load("schedule/prefab/sche_idol_1"));
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.
                            Find("idol_folder_0_1_0").transform);
            Main_controll._child.transform.localPosition
                            = new Vector3(176, -24, 0);
            Main_controll._child.transform.localScale = Main_controll.
                            _child2.transform.localScale;

            if (member_N >= 9)
            {
              Main_controll._child2 = (GameObject)Resources.Load
                              ("schedule/prefab/sche_idol_1");
              Main_controll._child = (GameObject)Instantiate
                              (Resources.Load("schedule/prefab/sche_idol_1"));
              IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
              Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
              Main_controll._child.transform.SetParent(GameObject.Find
                              ("idol_folder_0_1_0").transform);
              Main_controll._child.transform.localPosition
                              = new Vector3(-373, -24, 0);
              Main_controll._child.transform.localScale = Main_controll.
                              _child2.transform.localScale;

              if (member_N >= 10)
              {
                Main_controll._child2 = (GameObject)Resources.Load
                                ("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate
                                (Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find
                                ("idol_folder_0_1_0").transform);
                Main_controll._child.transform.localPosition
                                = new Vector3(379, -24, 0);
                Main_controll._child.transform.localScale = Main_controll.
                                _child2.transform.localScale;
              }
            }
          }
        }
      }

      // Front row. In a solo act member 1 is named from choice_N_Idol_N for the current week
      // instead of from IDolNumberslist.
      if (member_N >= 1)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_idol_1");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_idol_1"));
        if (schedule_controll_2.solo_check == 1)
        {
          Main_controll._child.name = "sche_idol_1/" + schedule_controll.
                          choice_N_Idol_N[schedule_controll.what_week_int - 1];
        }
        else
        {
          IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
          Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
        }
        Main_controll._child.transform.SetParent(GameObject.Find
                        ("idol_folder_0_0_0").transform);
        // The front-row x values -7, -161, 161, -322, 322 at y -163 follow the same alternating
        // pattern as the back row.
        Main_controll._child.transform.localPosition = new Vector3(-7, -163, 0);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;

        if (member_N >= 2)
        {
          Main_controll._child2 = (GameObject)Resources.Load
                          ("schedule/prefab/sche_idol_1");
          Main_controll._child = (GameObject)Instantiate
                          (Resources.Load("schedule/prefab/sche_idol_1"));
          IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
          Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
          Main_controll._child.transform.SetParent(GameObject.
                          Find("idol_folder_0_0_0").transform);
          Main_controll._child.transform.localPosition
                          = new Vector3(-161, -163, 0);
          Main_controll._child.transform.localScale = Main_controll.
                          _child2.transform.localScale;

          if (member_N >= 3)
          {
            Main_controll._child2 = (GameObject)Resources.Load
                            ("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate
                            (Resources.Load("schedule/prefab/sche_idol_1"));
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find
                            ("idol_folder_0_0_0").transform);
            Main_controll._child.transform.localPosition
                            = new Vector3(161, -163, 0);
            Main_controll._child.transform.localScale = Main_controll.
                            _child2.transform.localScale;

            if (member_N >= 4)
            {
              Main_controll._child2 = (GameObject)Resources.Load
                              ("schedule/prefab/sche_idol_1");
              Main_controll._child = (GameObject)Instantiate
                              (Resources.Load("schedule/prefab/sche_idol_1"));
              IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
              Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
              Main_controll._child.transform.SetParent(GameObject.
                              Find("idol_folder_0_0_0").transform);
              Main_controll._child.transform.localPosition
                              = new Vector3(-322, -163, 0);
              Main_controll._child.transform.localScale = Main_controll.
                              _child2.transform.localScale;

              if (member_N >= 5)
              {
                Main_controll._child2 = (GameObject)Resources.Load
                                ("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate
                                (Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find
                                ("idol_folder_0_0_0").transform);
                Main_controll._child.transform.localPosition
                                = new Vector3(322, -163, 0);
                Main_controll._child.transform.localScale = Main_controll.
                                _child2.transform.localScale;
              }
            }
          }
        }
      }
    }
    // Prize layout: same nesting and naming as above, but with idol_folder_0_0 and
    // idol_folder_0_1, the front row at y -19 and the back row at y 135.
    if (schedule_controll_2.award_check == 2)
    {
      if (member_N == 1 | member_N == 3 | member_N == 5)
      {
        GameObject.Find("idol_folder_0_0").GetComponent<Transform>().
                        localPosition = new Vector3(0, 0, 0);
      }
      //정중앙
      if (member_N == 2 | member_N == 4)
      {
        GameObject.Find("idol_folder_0_0").GetComponent<Transform>().
                        localPosition = new Vector3(106, 0, 0);
      }

      if (member_N == 7 | member_N == 9)
      {
        GameObject.Find("idol_folder_0_1").GetComponent<Transform>().
                        localPosition = new Vector3(106, 0, 0);
        // With seven or nine members the back folder moves 106 and the front folder 38; for
        // example, member 1 at local x -35 ends at 3.
        GameObject.Find("idol_folder_0_0").GetComponent<Transform>().
                        localPosition = new Vector3(38, 0, 0);
      }

      if (member_N == 6 | member_N == 8 | member_N == 10)
      {
        GameObject.Find("idol_folder_0_1").GetComponent<Transform>().
                        localPosition = new Vector3(0, 0, 0);
        GameObject.Find("idol_folder_0_0").GetComponent<Transform>().
                        localPosition = new Vector3(0, 0, 0);
      }

      if (member_N >= 6)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_idol_1");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_idol_1"));
        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
        Main_controll._child.transform.SetParent(GameObject.Find
                        ("idol_folder_0_1").transform);
        // The back-row x values run -35, -130, 57, -223, 153, so the first member sits near the
        // centre and the rest alternate outward.
        Main_controll._child.transform.localPosition
                        = new Vector3(-35, 135, 0);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;

        if (member_N >= 7)
        {
          Main_controll._child2 = (GameObject)Resources.Load
                          ("schedule/prefab/sche_idol_1");
          Main_controll._child = (GameObject)Instantiate
                          (Resources.Load("schedule/prefab/sche_idol_1"));
          IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
          Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
          Main_controll._child.transform.SetParent(GameObject.
                          Find("idol_folder_0_1").transform);
          Main_controll._child.transform.localPosition
                          = new Vector3(-130, 135, 0);
          Main_controll._child.transform.localScale = Main_controll.
                          _child2.transform.localScale;

          if (member_N >= 8)
          {
            Main_controll._child2 = (GameObject)Resources.Load
                            ("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate
                            (Resources.Load("schedule/prefab/sche_idol_1"));
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.
                            Find("idol_folder_0_1").transform);
            Main_controll._child.transform.localPosition
                            = new Vector3(57, 135, 0);
            Main_controll._child.transform.localScale = Main_controll.
                            _child2.transform.localScale;

            if (member_N >= 9)
            {
              Main_controll._child2 = (GameObject)Resources.Load
                              ("schedule/prefab/sche_idol_1");
              Main_controll._child = (GameObject)Instantiate
                              (Resources.Load("schedule/prefab/sche_idol_1"));
              IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
              Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
              Main_controll._child.transform.SetParent(GameObject.Find
                              ("idol_folder_0_1").transform);
              Main_controll._child.transform.localPosition
                              = new Vector3(-223, 135, 0);
              Main_controll._child.transform.localScale = Main_controll.
                              _child2.transform.localScale;

              if (member_N >= 10)
              {
                Main_controll._child2 = (GameObject)Resources.Load
                                ("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate
                                (Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find
                                ("idol_folder_0_1").transform);
                Main_controll._child.transform.localPosition
                                = new Vector3(153, 135, 0);
                Main_controll._child.transform.localScale = Main_controll.
                                _child2.transform.localScale;
              }
            }
          }
        }
      }

      if (member_N >= 1)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_idol_1");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_idol_1"));
        if (schedule_controll_2.solo_check == 1)
        {
          Main_controll._child.name = "sche_idol_1/" + schedule_controll.
                          choice_N_Idol_N[schedule_controll.what_week_int - 1];
        }
        else
        {
          IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
          Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
        }

        Main_controll._child.transform.SetParent(GameObject.Find
                        ("idol_folder_0_0").transform);
        Main_controll._child.transform.localPosition
                        = new Vector3(-35, -19, 0);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;

        if (member_N >= 2)
        {
          Main_controll._child2 = (GameObject)Resources.Load
                          ("schedule/prefab/sche_idol_1");
          Main_controll._child = (GameObject)Instantiate
                          (Resources.Load("schedule/prefab/sche_idol_1"));
          IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
          Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
          Main_controll._child.transform.SetParent(GameObject.Find
                          ("idol_folder_0_0").transform);
          Main_controll._child.transform.localPosition
                          = new Vector3(-130, -19, 0);
          Main_controll._child.transform.localScale = Main_controll.
                          _child2.transform.localScale;

          if (member_N >= 3)
          {
            Main_controll._child2 = (GameObject)Resources.Load
                            ("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate
                            (Resources.Load("schedule/prefab/sche_idol_1"));
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find
                            ("idol_folder_0_0").transform);
            Main_controll._child.transform.localPosition
                            = new Vector3(57, -19, 0);
            Main_controll._child.transform.localScale = Main_controll.
                            _child2.transform.localScale;

            if (member_N >= 4)
            {
              Main_controll._child2 = (GameObject)Resources.Load
                              ("schedule/prefab/sche_idol_1");
              Main_controll._child = (GameObject)Instantiate
                              (Resources.Load("schedule/prefab/sche_idol_1"));
              IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
              Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
              Main_controll._child.transform.SetParent(GameObject.
                              Find("idol_folder_0_0").transform);
              Main_controll._child.transform.localPosition
                              = new Vector3(-223, -19, 0);
              Main_controll._child.transform.localScale = Main_controll.
                              _child2.transform.localScale;

              if (member_N >= 5)
              {
                Main_controll._child2 = (GameObject)Resources.Load
                                ("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate
                                (Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find
                                ("idol_folder_0_0").transform);
                Main_controll._child.transform.localPosition
                                = new Vector3(153, -19, 0);
                Main_controll._child.transform.localScale = Main_controll.
                                _child2.transform.localScale;
              }
            }
          }
        }
      }
      // Only the prize layout reorders draw order. In the winner layout each row keeps spawn
      // order, and because SetParent appends every clone as the last child, later members draw on
      // top. set_MC_place finds members by the names given above, so it has to run after this
      // layout is built.
      Invoke("set_MC_place", .05f);
    }
  }

  /// <summary>
  /// Sibling order is the UI draw order, and the last sibling is drawn on top. Member 1 is brought
  /// to the front. Members 4 and up are each sent to the back in turn, so the highest-numbered one
  /// ends furthest back. In a group of six or more, member 6 is then lifted to the front again.
  /// </summary>
  public void set_MC_place()
  {
    // Trace for five members in one folder, spawned as 1,2,3,4,5. Moving member 1 to the end gives
    // 2,3,4,5,1; moving member 4 to the front gives 4,2,3,5,1; moving member 5 to the front gives
    // 5,4,2,3,1. Member 1 then draws on top and member 5 furthest back. GameObject.Find returns
    // the first active object with the name, so each idol number must be unique among active
    // objects.
    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
    GameObject.Find("sche_idol_1/" + IdolNumbers).
            transform.SetAsLastSibling();
    if (member_N >= 4)
    {
      IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
      GameObject.Find("sche_idol_1/" + IdolNumbers).
          transform.SetAsFirstSibling();
      if (member_N >= 5)
      {
        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
        GameObject.Find("sche_idol_1/" + IdolNumbers).
            transform.SetAsFirstSibling();
        if (member_N >= 6)
        {
          IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
          GameObject.Find("sche_idol_1/" + IdolNumbers).
          transform.SetAsFirstSibling();
          if (member_N >= 7)
          {
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
            GameObject.Find("sche_idol_1/" + IdolNumbers).
          transform.SetAsFirstSibling();
            if (member_N >= 8)
            {
              IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
              GameObject.Find("sche_idol_1/" + IdolNumbers).
          transform.SetAsFirstSibling();
              if (member_N >= 9)
              {
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                GameObject.Find("sche_idol_1/" + IdolNumbers).
          transform.SetAsFirstSibling();
                if (member_N == 10)
                {
                  IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                  GameObject.Find("sche_idol_1/" + IdolNumbers).
            transform.SetAsFirstSibling();
                }
              }
            }
          }
          // Members 6 to 10 live in their own folder, so sending 6 through 10 to the front in turn
          // leaves 10,9,8,7,6. Lifting member 6 keeps it last there, drawn on top of its row. This
          // step runs for any count of six or more.
          IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
          GameObject.Find("sche_idol_1/" + IdolNumbers).
              transform.SetAsLastSibling();
        }
      }
    }
  }
  /// <summary>
  /// Places the solo idol alone under Idol_folder at y -112, with x 1135 for gender m and 1328 for
  /// f. The naming matches idol_spwan, so the same lookups by name work. With any other gender
  /// string the clone keeps the position SetParent gave it.
  /// </summary>
  public void idol_spwan_2()
  {
    Main_controll._child2 = (GameObject)Resources.Load
            ("schedule/prefab/sche_idol_1");
    Main_controll._child = (GameObject)Instantiate
            (Resources.Load("schedule/prefab/sche_idol_1"));
    Main_controll._child.
            name = "sche_idol_1/" + schedule_controll.
            choice_N_Idol_N[schedule_controll.what_week_int - 1];
    Main_controll._child.transform.SetParent(GameObject.Find
            ("Idol_folder").transform);
    // 남
    if (gender == "m")
    {
      Main_controll._child.transform.localPosition = new Vector3(1135, -112, 0);
    }
    // 여
    if (gender == "f")
    {
      Main_controll._child.transform.localPosition = new Vector3(1328, -112, 0);
    }

    Main_controll._child.transform.localScale = Main_controll.
            _child2.transform.localScale;
  }

  /// <summary>
  /// Builds the award-holding rows. A gem effect is spawned first under Money_panel. The members
  /// then go into idol_folder_0_3 (front) and idol_folder_0_4 (back), with the same offsets and x
  /// values as idol_spwan's prize layout, and both folders are lowered to y -323. Member 1 uses a
  /// different prefab and is given the trophy, and set_MC_place reorders the rows 0.1 seconds
  /// later.
  /// </summary>
  public void pize_idol_spwan()
  {
    Main_controll._child2 = (GameObject)Resources.Load("Prefab/award_get_gem");
    Main_controll._child = (GameObject)Instantiate
            (Resources.Load("Prefab/award_get_gem"));
    Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").
            transform);
    Main_controll._child.transform.localPosition = Main_controll.
            _child2.transform.localPosition;
    Main_controll._child.transform.localScale = Main_controll.
            _child2.transform.localScale;

    if (member_N == 1 | member_N == 3 | member_N == 5)
    {
      GameObject.Find("idol_folder_0_3").GetComponent<Transform>().
                    localPosition = new Vector3(0, -323, 0);
    }
    //정중앙
    if (member_N == 2 | member_N == 4)
    {
      GameObject.Find("idol_folder_0_3").GetComponent<Transform>().
                    localPosition = new Vector3(106, -323, 0);
    }

    if (member_N == 7 | member_N == 9)
    {
      GameObject.Find("idol_folder_0_4").GetComponent<Transform>().
                    localPosition = new Vector3(106, -323, 0);
      GameObject.Find("idol_folder_0_3").GetComponent<Transform>().
                    localPosition = new Vector3(38, -323, 0);
    }

    if (member_N == 6 | member_N == 8 | member_N == 10)
    {
      GameObject.Find("idol_folder_0_4").GetComponent<Transform>().
                    localPosition = new Vector3(0, -323, 0);
      GameObject.Find("idol_folder_0_3").GetComponent<Transform>().
                    localPosition = new Vector3(0, -323, 0);
    }

    if (member_N >= 6)
    {
      Main_controll._child2 = (GameObject)Resources.Load
                      ("schedule/prefab/sche_idol_1");
      Main_controll._child = (GameObject)Instantiate
                      (Resources.Load("schedule/prefab/sche_idol_1"));
      IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
      Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
      Main_controll._child.transform.SetParent(GameObject.Find
                      ("idol_folder_0_4").transform);
      Main_controll._child.transform.localPosition
                      = new Vector3(-35, 135, 0);
      Main_controll._child.transform.localScale = Main_controll.
                      _child2.transform.localScale;

      if (member_N >= 7)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_idol_1");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_idol_1"));
        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
        Main_controll._child.transform.SetParent(GameObject.Find
                        ("idol_folder_0_4").transform);
        Main_controll._child.transform.localPosition
                        = new Vector3(-130, 135, 0);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;

        if (member_N >= 8)
        {
          Main_controll._child2 = (GameObject)Resources.Load
                          ("schedule/prefab/sche_idol_1");
          Main_controll._child = (GameObject)Instantiate
                          (Resources.Load("schedule/prefab/sche_idol_1"));
          IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
          Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
          Main_controll._child.transform.SetParent(GameObject.Find
                          ("idol_folder_0_4").transform);
          Main_controll._child.transform.localPosition
                          = new Vector3(57, 135, 0);
          Main_controll._child.transform.localScale = Main_controll.
                          _child2.transform.localScale;

          if (member_N >= 9)
          {
            Main_controll._child2 = (GameObject)Resources.Load
                            ("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate
                            (Resources.Load("schedule/prefab/sche_idol_1"));
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find
                            ("idol_folder_0_4").transform);
            Main_controll._child.transform.localPosition
                            = new Vector3(-223, 135, 0);
            Main_controll._child.transform.localScale = Main_controll.
                            _child2.transform.localScale;

            if (member_N >= 10)
            {
              Main_controll._child2 = (GameObject)Resources.Load
                              ("schedule/prefab/sche_idol_1");
              Main_controll._child = (GameObject)Instantiate
                              (Resources.Load("schedule/prefab/sche_idol_1"));
              IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
              Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
              Main_controll._child.transform.SetParent(GameObject.Find
                              ("idol_folder_0_4").transform);
              Main_controll._child.transform.localPosition
                              = new Vector3(153, 135, 0);
              Main_controll._child.transform.localScale = Main_controll.
                              _child2.transform.localScale;
            }
          }
        }
      }
    }

    if (member_N >= 1)
    {
      // Member 1 comes from schedule/sche_idol_5 rather than sche_idol_1, yet keeps the
      // sche_idol_1/ name prefix, so lookups by name treat it like the other members.
      Main_controll._child2 = (GameObject)Resources.Load
                      ("schedule/sche_idol_5");
      Main_controll._child = (GameObject)Instantiate
                      (Resources.Load("schedule/sche_idol_5"));
      if (schedule_controll_2.solo_check == 1)
      {
        Main_controll._child.name = "sche_idol_1/" + schedule_controll.
                        choice_N_Idol_N[schedule_controll.what_week_int - 1];
      }
      else
      {
        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
      }

      Main_controll._child.transform.SetParent(GameObject.Find
                      ("idol_folder_0_3").transform);
      Main_controll._child.transform.localPosition
                      = new Vector3(-35, -19, 0);
      Main_controll._child.transform.localScale = Main_controll.
                      _child2.transform.localScale;

      if (member_N >= 2)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_idol_1");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_idol_1"));
        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
        Main_controll._child.transform.SetParent(GameObject.Find
                        ("idol_folder_0_3").transform);
        Main_controll._child.transform.localPosition
                        = new Vector3(-130, -19, 0);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;

        if (member_N >= 3)
        {
          Main_controll._child2 = (GameObject)Resources.Load
                          ("schedule/prefab/sche_idol_1");
          Main_controll._child = (GameObject)Instantiate
                          (Resources.Load("schedule/prefab/sche_idol_1"));
          IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
          Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
          Main_controll._child.transform.SetParent(GameObject.Find
                          ("idol_folder_0_3").transform);
          Main_controll._child.transform.localPosition
                          = new Vector3(57, -19, 0);
          Main_controll._child.transform.localScale = Main_controll.
                          _child2.transform.localScale;

          if (member_N >= 4)
          {
            Main_controll._child2 = (GameObject)Resources.Load
                            ("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate
                            (Resources.Load("schedule/prefab/sche_idol_1"));
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.
                            Find("idol_folder_0_3").transform);
            Main_controll._child.transform.localPosition
                            = new Vector3(-223, -19, 0);
            Main_controll._child.transform.localScale = Main_controll.
                            _child2.transform.localScale;

            if (member_N >= 5)
            {
              Main_controll._child2 = (GameObject)Resources.Load
                              ("schedule/prefab/sche_idol_1");
              Main_controll._child = (GameObject)Instantiate
                              (Resources.Load("schedule/prefab/sche_idol_1"));
              IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
              Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
              Main_controll._child.transform.SetParent(GameObject.Find
                              ("idol_folder_0_3").transform);
              Main_controll._child.transform.localPosition
                              = new Vector3(153, -19, 0);
              Main_controll._child.transform.localScale = Main_controll.
                              _child2.transform.localScale;
            }
          }
        }
      }
      // Looks member 1 up by the name built from IDolNumberslist[0] and calls trophy_ture on its
      // idol_controll component, which must be present on that clone.
      IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
      GameObject.Find("sche_idol_1/" + IdolNumbers).GetComponent<idol_controll>().
          trophy_ture();
      Invoke("set_MC_place", .1f);
    }
  }

  /// <summary>
  /// Hides every camera man, then shows a set chosen by rank. Under 1,000 it shows entries 0, 5 and
  /// 11; from 10,000 to 99,999 it shows entries 0, 2, 5, 8, 11 and 13; from 100,000 up it shows all
  /// of them. A rank from 1,000 to 9,999 matches no band, so all stay hidden. The array needs at
  /// least 14 entries for the middle band.
  /// </summary>
  public void camera_man_cont()
  {
    for (int i = 0; i < camera_man.Length; i++)
    {
      camera_man[i].SetActive(false);
    }

    if (schedule_controll.test_tatal_rank < 1000)
    {
      camera_man[0].SetActive(true);
      camera_man[5].SetActive(true);
      camera_man[11].SetActive(true);
    }

    if (10000 <= schedule_controll.test_tatal_rank
            & schedule_controll.test_tatal_rank < 100000)
    {
      camera_man[0].SetActive(true);
      camera_man[2].SetActive(true);
      camera_man[5].SetActive(true);
      camera_man[8].SetActive(true);
      camera_man[11].SetActive(true);
      camera_man[13].SetActive(true);
    }

    if (100000 <= schedule_controll.test_tatal_rank)
    {
      for (int i = 0; i < camera_man.Length; i++)
      {
        camera_man[i].SetActive(true);
      }
    }
  }

  /// <summary>
  /// Spawns one fan into fan_back at the randomX and randomY that the caller set just before, then
  /// counts it in fan_N. The rank band picks the prefab mix. Ranks from 1,000 to 9,999 match no
  /// band, so they spawn nothing but still increment fan_N.
  /// </summary>
  public void fan_position_0()
  {
    if (schedule_controll.test_tatal_rank < 1000)
    {
      // Random.Range(0, 7) gives 0 to 6, so under 1,000 the odds are 2 in 7 for sche_fan_1 and 5
      // in 7 for sche_fan_2. The 10,000 to 99,999 band flips them to 5 in 7 and 2 in 7.
      int randomnum = Random.Range(0, 7);
      if (randomnum == 0 | randomnum == 1)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_fan_1");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_fan_1"));
        Main_controll._child.transform.SetParent(GameObject.Find
                        ("fan_back").transform);
        Main_controll._child.transform.localPosition
                        = new Vector3(randomX, randomY, 0f);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;
      }

      if (randomnum == 2 | randomnum == 3 | randomnum == 4 | randomnum == 5 |
              randomnum == 6)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_fan_2");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_fan_2"));
        Main_controll._child.transform.SetParent(GameObject.Find
                        ("fan_back").transform);
        Main_controll._child.transform.localPosition
                        = new Vector3(randomX, randomY, 0f);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;
      }
    }

    if (10000 <= schedule_controll.test_tatal_rank
            & schedule_controll.test_tatal_rank < 100000)
    {
      int randomnum = Random.Range(0, 7);
      if (randomnum == 0 | randomnum == 1 | randomnum == 2 | randomnum == 3 |
              randomnum == 4)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_fan_1");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_fan_1"));
        Main_controll._child.transform.SetParent(GameObject.Find
                        ("fan_back").transform);
        Main_controll._child.transform.localPosition
                        = new Vector3(randomX, randomY, 0f);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;
      }

      if (randomnum == 5 | randomnum == 6)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_fan_2");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_fan_2"));
        Main_controll._child.transform.SetParent(GameObject.Find
                        ("fan_back").transform);
        Main_controll._child.transform.localPosition
                        = new Vector3(randomX, randomY, 0f);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;
      }
    }

    // From 100,000 up, each call also switches every camera man on again and always spawns
    // sche_fan_1.
    if (100000 <= schedule_controll.test_tatal_rank)
    {
      for (int i = 0; i < camera_man.Length; i++)
      {
        camera_man[i].SetActive(true);
      }

      Main_controll._child2 = (GameObject)Resources.Load
                      ("schedule/prefab/sche_fan_1");
      Main_controll._child = (GameObject)Instantiate
                      (Resources.Load("schedule/prefab/sche_fan_1"));
      Main_controll._child.transform.SetParent(GameObject.Find
                      ("fan_back").transform);
      Main_controll._child.transform.localPosition
                      = new Vector3(randomX, randomY, 0f);
      Main_controll._child.transform.localScale = Main_controll.
                      _child2.transform.localScale;
    }
    // fan_N counts calls, not spawned objects, and both chains feed it.
    fan_N++;
  }

  //----------------위너2
  public void fan_position_1()
  {
    // Upstairs counterpart that spawns into fan_front. Every band loads sche_fan_3, and the bands
    // together cover every rank, so each call spawns exactly one sche_fan_3; the random draw does
    // not change the prefab.
    if (schedule_controll.test_tatal_rank < 500)
    {
      int randomnum = Random.Range(0, 7);
      if (randomnum == 0 | randomnum == 1)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_fan_3");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_fan_3"));
        Main_controll._child.transform.SetParent(GameObject.Find
                        ("fan_front").transform);
        Main_controll._child.transform.localPosition
                        = new Vector3(randomX, randomY, 0f);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;
      }

      if (randomnum == 2 | randomnum == 3 | randomnum == 4 | randomnum == 5 |
              randomnum == 6)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_fan_3");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_fan_3"));
        Main_controll._child.transform.SetParent(GameObject.Find
                        ("fan_front").transform);
        Main_controll._child.transform.localPosition
                        = new Vector3(randomX, randomY, 0f);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;
      }
    }

    if (500 <= schedule_controll.test_tatal_rank
            & schedule_controll.test_tatal_rank < 10000)
    {
      int randomnum = Random.Range(0, 7);
      if (randomnum == 0 | randomnum == 1 | randomnum == 2 | randomnum == 3 |
              randomnum == 4)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_fan_3");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_fan_3"));
        Main_controll._child.transform.SetParent(GameObject.Find
                        ("fan_front").transform);
        Main_controll._child.transform.localPosition
                        = new Vector3(randomX, randomY, 0f);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;
      }

      if (randomnum == 5 | randomnum == 6)
      {
        Main_controll._child2 = (GameObject)Resources.Load
                        ("schedule/prefab/sche_fan_3");
        Main_controll._child = (GameObject)Instantiate
                        (Resources.Load("schedule/prefab/sche_fan_3"));
        Main_controll._child.transform.SetParent(GameObject.Find
                        ("fan_front").transform);
        Main_controll._child.transform.localPosition
                        = new Vector3(randomX, randomY, 0f);
        Main_controll._child.transform.localScale = Main_controll.
                        _child2.transform.localScale;
      }
    }

    if (10000 <= schedule_controll.test_tatal_rank)
    {
      Main_controll._child2 = (GameObject)Resources.Load
                      ("schedule/prefab/sche_fan_3");
      Main_controll._child = (GameObject)Instantiate
                      (Resources.Load("schedule/prefab/sche_fan_3"));
      Main_controll._child.transform.SetParent(GameObject.Find
                      ("fan_front").transform);
      Main_controll._child.transform.localPosition
                      = new Vector3(randomX, randomY, 0f);
      Main_controll._child.transform.localScale = Main_controll.
                      _child2.transform.localScale;
    }

    // Shares fan_N with fan_position_0, so upstairs fans also move the downstairs chain toward its
    // thresholds.
    fan_N++;
  }

  /// <summary>
  /// Starts the downstairs chain: fan_Spawn_1 repeats every 0.1 seconds from now, and the later
  /// stages hand over to each other by Invoke.
  /// </summary>
  public void fan_Spwan_open()
  {
    InvokeRepeating("fan_Spawn_1", 0, 0.1f);
  }

  /// <summary>
  /// Stage 1 of the downstairs chain. Each stage spawns one fan per tick until fan_N passes its
  /// threshold, then stops if the rank belongs to its band or else starts the next stage. Stop
  /// points by rank: below 500, stage 1 (above 5); 500 to 9,999, stage 2 (above 10); 10,000 to
  /// 99,999, stage 3 (above 15); 100,000 to 999,999, stage 4 (above 20); 1,000,000 to 9,999,999,
  /// stage 5 (above 25); 10,000,000 to 99,999,999, stage 6 (above 30); above that, stage 7 (above
  /// 60).
  /// </summary>
  public void fan_Spawn_1()
  {
    // randomX is drawn on every tick, even when that tick only ends the stage.
    randomX = Random.Range(-900f, 900f);

    if (fan_N > 5)
    {
      if (schedule_controll.test_tatal_rank < 500)
      {
        CancelInvoke("fan_Spawn_1");
      }

      if (schedule_controll.test_tatal_rank >= 500)
      {
        CancelInvoke("fan_Spawn_1");
        Invoke("fan_Spawn_2", 0.1f);
      }
    }
    else
    {
      // Stages 1 to 3 place fans at y -368, while stages 4 to 7 move down to -448.
      randomY = -368f;
      fan_position_0();
    }
  }

  /// <summary>
  /// From stage 2 on, each stage reschedules itself with Invoke after every spawn instead of using
  /// InvokeRepeating, so CancelInvoke here clears the pending call. This stage is entered only when
  /// the rank is at least 500, so with an unchanged rank one of the two exit tests holds once fan_N
  /// passes 10.
  /// </summary>
  public void fan_Spawn_2()
  {
    randomX = Random.Range(-900f, 900f);

    if (fan_N > 10)
    {
      if (500 <= schedule_controll.test_tatal_rank
              & schedule_controll.test_tatal_rank < 10000)
      {
        CancelInvoke("fan_Spawn_2");
      }

      if (schedule_controll.test_tatal_rank >= 10000)
      {
        CancelInvoke("fan_Spawn_2");
        Invoke("fan_Spawn_3", 0.1f);
      }
    }
    else
    {
      randomY = -368f;
      fan_position_0();
      // The next stage-2 tick comes from this Invoke, 0.1 seconds later.
      Invoke("fan_Spawn_2", .1f);
    }
  }

  public void fan_Spawn_3()
  {
    randomX = Random.Range(-900f, 900f);

    if (fan_N > 15)
    {
      if (10000 <= schedule_controll.test_tatal_rank
              & schedule_controll.test_tatal_rank < 100000)
      {
        CancelInvoke("fan_Spawn_3");
      }

      if (schedule_controll.test_tatal_rank >= 100000)
      {
        CancelInvoke("fan_Spawn_3");
        Invoke("fan_Spawn_4", 0.1f);
      }
    }
    else
    {
      randomY = -368f;
      fan_position_0();
      Invoke("fan_Spawn_3", .1f);
    }
  }

  public void fan_Spawn_4()
  {
    randomX = Random.Range(-900f, 900f);

    // Stage 4 exits once fan_N passes 20. Because both chains add to fan_N, this point can be
    // reached sooner than twenty downstairs spawns.
    if (fan_N > 20)
    {
      if (100000 <= schedule_controll.test_tatal_rank
              & schedule_controll.test_tatal_rank < 1000000)
      {
        CancelInvoke("fan_Spawn_4");
      }

      if (schedule_controll.test_tatal_rank >= 1000000)
      {
        CancelInvoke("fan_Spawn_4");
        Invoke("fan_Spawn_5", 0.1f);
      }
    }
    else
    {
      randomY = -448f;
      fan_position_0();
      Invoke("fan_Spawn_4", .1f);
    }
  }

  public void fan_Spawn_5()
  {
    randomX = Random.Range(-900f, 900f);

    if (fan_N > 25)
    {
      if (1000000 <= schedule_controll.test_tatal_rank
              & schedule_controll.test_tatal_rank < 10000000)
      {
        CancelInvoke("fan_Spawn_5");
      }

      if (schedule_controll.test_tatal_rank >= 10000000)
      {
        CancelInvoke("fan_Spawn_5");
        Invoke("fan_Spawn_6", 0.1f);
      }
    }
    else
    {
      randomY = -448f;
      fan_position_0();
      Invoke("fan_Spawn_5", .1f);
    }
  }

  public void fan_Spawn_6()
  {
    randomX = Random.Range(-900f, 900f);
    if (fan_N > 30)
    {
      if (10000000 <= schedule_controll.test_tatal_rank
              & schedule_controll.test_tatal_rank < 100000000)
      {
        CancelInvoke("fan_Spawn_6");
      }

      if (schedule_controll.test_tatal_rank >= 100000000)
      {
        CancelInvoke("fan_Spawn_6");
        Invoke("fan_Spawn_7", 0.1f);
      }
    }
    else
    {
      randomY = -448f;
      fan_position_0();
      Invoke("fan_Spawn_6", .1f);
    }
  }

  /// <summary>
  /// Last stage: there is no further handover, and it stops once fan_N passes 60 whatever the rank.
  /// </summary>
  public void fan_Spawn_7()
  {
    randomX = Random.Range(-900f, 900f);
    if (fan_N > 60)
    {
      CancelInvoke("fan_Spawn_7");
    }
    else
    {
      randomY = -448f;
      fan_position_0();
      Invoke("fan_Spawn_7", .1f);
    }
  }

  //-------------------------------
  public void fan_spwan_upstair_open()
  {
    // Starts the upstairs chain alongside the downstairs one. Its stages mirror fan_Spawn_1 to 7
    // with the same rank bands, but spawn through fan_position_1 at y 597 for stages 1 to 3 and at
    // 458 for stages 4 to 7.
    InvokeRepeating("fan_Spawn_1_f", 0, 0.1f);
  }

  public void fan_Spawn_1_f()
  {
    randomX = Random.Range(-900f, 900f);

    if (fan_N > 5)
    {
      if (schedule_controll.test_tatal_rank < 500)
      {
        CancelInvoke("fan_Spawn_1_f");
      }

      if (schedule_controll.test_tatal_rank >= 500)
      {
        CancelInvoke("fan_Spawn_1_f");
        Invoke("fan_Spawn_2_f", 0.1f);
      }
    }
    else
    {
      randomY = 597f;
      fan_position_1();
    }
  }

  public void fan_Spawn_2_f()
  {
    randomX = Random.Range(-900f, 900f);

    if (fan_N > 10)
    {
      if (500 <= schedule_controll.test_tatal_rank
              & schedule_controll.test_tatal_rank < 10000)
      {
        CancelInvoke("fan_Spawn_2_f");
      }

      if (schedule_controll.test_tatal_rank >= 10000)
      {
        CancelInvoke("fan_Spawn_2_f");
        Invoke("fan_Spawn_3_f", 0.1f);
      }
    }
    else
    {
      randomY = 597f;
      fan_position_1();
      Invoke("fan_Spawn_2_f", .1f);
    }
  }

  public void fan_Spawn_3_f()
  {
    randomX = Random.Range(-900f, 900f);

    if (fan_N > 15)
    {
      if (10000 <= schedule_controll.test_tatal_rank
              & schedule_controll.test_tatal_rank < 100000)
      {
        CancelInvoke("fan_Spawn_3_f");
      }

      if (schedule_controll.test_tatal_rank >= 100000)
      {
        CancelInvoke("fan_Spawn_3_f");
        Invoke("fan_Spawn_4_f", 0.1f);
      }
    }
    else
    {
      randomY = 597f;
      fan_position_1();
      Invoke("fan_Spawn_3_f", .1f);
    }
  }

  public void fan_Spawn_4_f()
  {
    randomX = Random.Range(-900f, 900f);

    if (fan_N > 20)
    {
      if (100000 <= schedule_controll.test_tatal_rank
              & schedule_controll.test_tatal_rank < 1000000)
      {
        CancelInvoke("fan_Spawn_4_f");
      }

      if (schedule_controll.test_tatal_rank >= 1000000)
      {
        CancelInvoke("fan_Spawn_4_f");
        Invoke("fan_Spawn_5_f", 0.1f);
      }
    }
    else
    {
      randomY = 458f;
      fan_position_1();
      Invoke("fan_Spawn_4_f", .1f);
    }
  }

  public void fan_Spawn_5_f()
  {
    randomX = Random.Range(-900f, 900f);

    // The upstairs stage 5 runs until fan_N passes 40, not 25 as in the downstairs chain.
    if (fan_N > 40)
    {
      if (1000000 <= schedule_controll.test_tatal_rank
              & schedule_controll.test_tatal_rank < 10000000)
      {
        CancelInvoke("fan_Spawn_5_f");
      }

      if (schedule_controll.test_tatal_rank >= 10000000)
      {
        CancelInvoke("fan_Spawn_5_f");
        Invoke("fan_Spawn_6_f", 0.1f);
      }
    }
    else
    {
      randomY = 458f;
      fan_position_1();
      Invoke("fan_Spawn_5_f", .1f);
    }
  }

  public void fan_Spawn_6_f()
  {
    randomX = Random.Range(-900f, 900f);
    // fan_Spawn_6_f is entered only after fan_N passed 40 in stage 5, so its threshold of 30 is
    // already exceeded on the first call. That call goes straight to the exit tests and spawns
    // nothing.
    if (fan_N > 30)
    {
      if (10000000 <= schedule_controll.test_tatal_rank
              & schedule_controll.test_tatal_rank < 100000000)
      {
        CancelInvoke("fan_Spawn_6_f");
      }

      if (schedule_controll.test_tatal_rank >= 100000000)
      {
        CancelInvoke("fan_Spawn_6_f");
        Invoke("fan_Spawn_7_f", 0.1f);
      }
    }
    else
    {
      randomY = 458f;
      fan_position_1();
      Invoke("fan_Spawn_6_f", .1f);
    }
  }

  public void fan_Spawn_7_f()
  {
    randomX = Random.Range(-900f, 900f);
    if (fan_N > 60)
    {
      CancelInvoke("fan_Spawn_7_f");
    }
    else
    {
      randomY = 458f;
      fan_position_1();
      Invoke("fan_Spawn_7_f", .1f);
    }
  }
  //---------------------------------
  public void fan_Spwan_open_2()
  {
    // Registers another repeating fan_Spawn_1_2 every 0.1 seconds, starting now; fan_Spawn_1_2
    // calls this method after every spawn.
    InvokeRepeating("fan_Spawn_1_2", 0, 0.1f);
  }

  /// <summary>
  /// Prize-stage fans: while fan_N is 20 or less, each call spawns one sche_fan_1_1 under Down_fan
  /// at a random x from -900 to 900 and y -725. It then counts the fan and registers one more
  /// repeat through fan_Spwan_open_2. Above 20 a call spawns nothing and returns. Start resets
  /// fan_N to 0 first, so the cap counts only the prize-stage fans.
  /// </summary>
  public void fan_Spawn_1_2()
  {
    randomX = Random.Range(-900f, 900f);

    if (fan_N > 20)
    {
    }
    else
    {
      Main_controll._child2 = (GameObject)Resources.Load
              ("schedule/prefab/sche_fan_1_1");
      Main_controll._child = (GameObject)Instantiate
              (Resources.Load("schedule/prefab/sche_fan_1_1"));
      Main_controll._child.transform.SetParent(GameObject.Find
              ("Down_fan").transform);
      Main_controll._child.transform.localPosition
              = new Vector3(randomX, -725f, 0f);
      Main_controll._child.transform.localScale = Main_controll.
              _child2.transform.localScale;
      fan_N++;
      fan_Spwan_open_2();
    }
  }
}
