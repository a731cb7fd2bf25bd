/*
 * Shows a notification popup whose content and layout are chosen by the integer code in notifi_N,
 * which must already hold the code when Start runs. Start sets which panels are visible, reloads
 * the language key and calls change_lang. change_lang writes localized rows from
 * text_controll.data into the popup, plays a sound, and for most codes schedules notifi_exit on a
 * timer. notifi_exit then applies follow-up effects for some codes (album sales after 13, a gem
 * reward after 20, leaving the saving state after 30 or 31, closing attendance after 22), resets
 * notifi_N to 0 and destroys the popup. Game state is read and written through static fields of
 * other controllers such as Main_controll, Company_controll and Producing_controll.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class notification_controll : MonoBehaviour {

  void Start () {
    // Codes 30 and 31 act as a saving screen: the exit button is hidden, the loading bar starts
    // empty, and GameOBJ_name is set to "saving" until notifi_exit clears it.
    if(notifi_N==30||notifi_N==31){
      ExitBtn.SetActive(false);
      loadingbar.SetActive(true);
      LoadingBar.fillAmount = 0;
      Main_controll.GameOBJ_name = "saving";
    }
    // This is the exact complement of the check above, so each code takes one of the two branches;
    // only non-saving codes mark NotificationOpened.
    if(notifi_N!=30 && notifi_N!=31){
      Main_controll.NotificationOpened = true;
      loadingbar.SetActive(false);
    }
    // Codes 20 and 23 swap the main panel and top bar for the level-up layout; the next block
    // restores the normal layout for every other code.
    if(notifi_N==20||notifi_N==23){
      main_panel.SetActive(false);
      top_bar.SetActive(false);
      lv_up.SetActive(true);
    }
    if(notifi_N!=20&&notifi_N!=23){
      main_panel.SetActive(true);
      top_bar.SetActive(true);
      lv_up.SetActive(false);
    }
    // The language key is re-read from PlayerPrefs before CustomProcess_2 and change_lang, because
    // every text lookup below is indexed by setting_controll.lang_int.
    setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
    GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
    change_lang();
	}
	/// <summary>
	/// Fills the popup for the current code and arms its auto-close. Codes 24, 27, 30, 31 and 39
	/// get no timer here, so they stay open until notifi_exit is called some other way. Codes 13
	/// and 20 close after 5 s and all others after 3 s; the single bar is a non-short-circuit OR
	/// and gives the same result as ||.
	/// </summary>
	public void change_lang(){
    if(notifi_N!=24 && notifi_N!=27 && notifi_N!=30 && notifi_N!=31 && notifi_N!=39){
      if(notifi_N==13|notifi_N==20){
        Invoke("notifi_exit",5f);
      }else{
        Invoke("notifi_exit",3f);
      }
    }
    // The title row is shared by all codes. A code with no branch below, such as 6 or 19, leaves
    // notifi_T as it was.
    notifi_title.text = string.Format("{0}", text_controll.data[99][setting_controll.lang_int]);
    // Most branches follow this pattern: one text row for the code in the current language, then
    // the generic notification sound.
    if(notifi_N==1){
      notifi_T.text = string.Format("{0}", text_controll.data[100][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==2){
      notifi_T.text = string.Format("{0}", text_controll.data[101][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==3){
      notifi_T.text = string.Format("{0}", text_controll.data[105][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==4){
      notifi_T.text = string.Format("{0}", text_controll.data[106][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==5){
      notifi_T.text = string.Format("{0}", text_controll.data[107][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==7){
      notifi_T.text = string.Format("{0}", text_controll.data[220][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==8){
      notifi_T.text = string.Format("{0}", text_controll.data[360][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==9){
      notifi_T.text = string.Format("{0}", text_controll.data[435][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==10){
      notifi_T.text = string.Format("{0}", text_controll.data[417][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==11){
      notifi_T.text = string.Format("{0}", text_controll.data[418][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==18){
      notifi_T.text = string.Format("{0}", text_controll.data[559][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    // Code 12 picks its text from the office index and company level. For offices 0 to 3 the
    // thresholds are 10, 20, 30 and 40: at or above the threshold row 561 is shown, below it row
    // 560. For example, Office_N 2 with level 25 gives 25 < 30, so row 560. An Office_N outside 0
    // to 4 leaves the text unchanged.
    if(notifi_N==12){
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
      if(office_controll.Office_N==0){
        if(Company_controll.Company_Lv>=10){
          notifi_T.text = string.Format("{0}", text_controll.data[561][setting_controll.lang_int]);
        }
        if(Company_controll.Company_Lv<10){
          notifi_T.text = string.Format("{0}", text_controll.data[560][setting_controll.lang_int]);
        }
      }
      if(office_controll.Office_N==1){
        if(Company_controll.Company_Lv>=20){
          notifi_T.text = string.Format("{0}", text_controll.data[561][setting_controll.lang_int]);
        }
        if(Company_controll.Company_Lv<20){
          notifi_T.text = string.Format("{0}", text_controll.data[560][setting_controll.lang_int]);
        }
      }
      if(office_controll.Office_N==2){
        if(Company_controll.Company_Lv>=30){
          notifi_T.text = string.Format("{0}", text_controll.data[561][setting_controll.lang_int]);
        }
        if(Company_controll.Company_Lv<30){
          notifi_T.text = string.Format("{0}", text_controll.data[560][setting_controll.lang_int]);
        }
      }
      if(office_controll.Office_N==3){
        if(Company_controll.Company_Lv>=40){
          notifi_T.text = string.Format("{0}", text_controll.data[561][setting_controll.lang_int]);
        }
        if(Company_controll.Company_Lv<40){
          notifi_T.text = string.Format("{0}", text_controll.data[560][setting_controll.lang_int]);
        }
      }
      if(office_controll.Office_N==4){
        // For office 4 the rule runs the other way. If any of the six shop levels is under its
        // minimum (50, 50, 40, 30, 20, 10), row 561 is shown.
        if(shop_controll.vocalS_lv<50|shop_controll.danceS_lv<50|shop_controll.enterS_lv<40|shop_controll.actingS_lv<30|shop_controll.lyrS_lv<20|shop_controll.comS_lv<10){
          notifi_T.text = string.Format("{0}", text_controll.data[561][setting_controll.lang_int]);
        }
        // When every minimum is met and up_step is below 4, row 1634 is shown. When every minimum
        // is met and up_step is 4 or more, neither branch matches and the text stays unchanged.
        if(shop_controll.vocalS_lv>=50&&shop_controll.danceS_lv>=50&&shop_controll.enterS_lv>=40&&shop_controll.actingS_lv>=30&&shop_controll.lyrS_lv>=20&&shop_controll.comS_lv>=10&&CITY_controll.up_step<4){
          notifi_T.text = string.Format("{0}", text_controll.data[1634][setting_controll.lang_int]);
        }
      }
    }
    if(notifi_N==13){
      // pro_buff is reloaded from PlayerPrefs so the result below matches the saved value. The
      // branches compare floats exactly, so a stored value other than 0.5, 0.2, -0.5 or 0 plays no
      // sound and sets no text.
      Producing_controll.pro_buff = PlayerPrefs.GetFloat("pro_buff");
      // btn_1 on the concert sales clone is called only when that clone exists, because
      // GameObject.Find returns null when nothing matches.
      if(GameObject.Find("Concert_sell(Clone)")){
        GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().btn_1();
      }
      if(Producing_controll.pro_buff==0.5f){
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
        notifi_T.text = string.Format("{0}", text_controll.data[1093][setting_controll.lang_int]);
        // _child2 keeps the prefab asset so its local position and scale can be copied after
        // SetParent. By default SetParent keeps the world transform, which changes the local
        // values.
        Main_controll._child2 = (GameObject)Resources.Load ("Prefab/Confetti/Confetti");
        Main_controll._child = (GameObject)GameObject.Instantiate (Resources.Load ("Prefab/Confetti/Confetti"));
        Main_controll._child.transform.SetParent (GameObject.Find("Money_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
      }
      if(Producing_controll.pro_buff==0.2f){
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().success();
        notifi_T.text = string.Format("{0}", text_controll.data[1095][setting_controll.lang_int]);
      }
      if(Producing_controll.pro_buff==-0.5f){
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
        notifi_T.text = string.Format("{0}", text_controll.data[1094][setting_controll.lang_int]);
      }
      if(Producing_controll.pro_buff==0f){
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().success();
        notifi_T.text = string.Format("{0}", text_controll.data[471][setting_controll.lang_int]);
      }
    }
    if(notifi_N==14){
      notifi_T.text = string.Format("{0}", text_controll.data[562][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==15){
      notifi_T.text = string.Format("{0}", text_controll.data[563][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==16){
      notifi_T.text = string.Format("{0}", text_controll.data[724][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==17){
      notifi_T.text = string.Format("{0}", text_controll.data[723][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    // Code 20 builds the level-up view. star_position sets the level marker, and the content line
    // joins row 748, the company level and row 542.
    if(notifi_N==20){
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
      star_position();
      img_of.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_7");
      content_text.text = string.Format("{0} : {1}{2}", text_controll.data[748][setting_controll.lang_int], Company_controll.Company_Lv,text_controll.data[542][setting_controll.lang_int]);
      lv_text.text = string.Format("{0}", Company_controll.Company_Lv);
    }
    if(notifi_N==21){
      notifi_T.text = string.Format("{0}", text_controll.data[721][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==22){
      //다음 출석보상까지 = 다음 출석보상에서 표시했던 공 갯수를 문구로 보여줌.
      notifi_T.text = string.Format("{0} : {1}{2}", text_controll.data[787][setting_controll.lang_int], ATTENDANCE.AttendanceAlone, text_controll.data[542][setting_controll.lang_int]);
      // Confetti is spawned the same way as for code 13, under Money_panel. notifi_exit removes it
      // again.
      Main_controll._child2 = (GameObject)Resources.Load ("Prefab/Confetti/Confetti");
      Main_controll._child = (GameObject)GameObject.Instantiate (Resources.Load ("Prefab/Confetti/Confetti"));
      Main_controll._child.transform.SetParent (GameObject.Find("Money_panel").transform);
      Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
      Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    // Code 23 reuses the level-up layout with a different icon and row 722, and plays the generic
    // sound instead of the celebration sound.
    if(notifi_N==23){
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
      star_position();
      img_of.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_70_1");
      content_text.text = string.Format("{0}", text_controll.data[722][setting_controll.lang_int]);
      lv_text.text = string.Format("{0}", Company_controll.Company_Lv);
    }
    if(notifi_N==24){
      // Code 24 shows two rows on separate lines, plays no sound and has no auto-close timer.
      notifi_T.text = string.Format("{0}\n{1}", text_controll.data[1283][setting_controll.lang_int],  text_controll.data[1284][setting_controll.lang_int]);
    }
    if(notifi_N==25){
      notifi_T.text = string.Format("{0}", text_controll.data[1337][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==26){
      notifi_T.text = string.Format("{0}", text_controll.data[1338][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==27){
      notifi_T.text = string.Format("{0}", text_controll.data[1354][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==28){
      notifi_T.text = string.Format("{0}\n{1}", text_controll.data[1358][setting_controll.lang_int],  text_controll.data[1359][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
      // to_finish_connect fires at 2.99 s, just before the 3 s auto-close. Invoke calls on a
      // destroyed MonoBehaviour do not run, so a later delay would never show the ad.
      Invoke("to_finish_connect",2.99f);
    }
    if(notifi_N==29){
      notifi_T.text = string.Format("{0}", text_controll.data[1361][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==30){
      notifi_T.text = string.Format("{0}", text_controll.data[1364][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==31){
      notifi_T.text = string.Format("{0}", text_controll.data[1365][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==32){
      notifi_T.text = string.Format("{0}", text_controll.data[808][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==33){
      notifi_T.text = string.Format("{0}", text_controll.data[1371][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==34){
      notifi_T.text = string.Format("{0}", text_controll.data[1372][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==35){
      notifi_T.text = string.Format("{0}", text_controll.data[1375][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==36){
      notifi_T.text = string.Format("{0}", text_controll.data[1376][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==37){
      notifi_T.text = string.Format("{0}", text_controll.data[1377][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==38){
      notifi_T.text = string.Format("{0}", text_controll.data[1392][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==39){
      // Code 39 shows coupon_controll.CastingList directly instead of a text row, plays no sound
      // and has no timer.
      notifi_T.text = string.Format("{0}", coupon_controll.CastingList);
    }
    if(notifi_N==40){
      notifi_T.text = string.Format("{0}", text_controll.data[1450][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==41){
      notifi_T.text = string.Format("{0}", text_controll.data[1451][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==42){
      notifi_T.text = string.Format("{0}", text_controll.data[1618][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
    if(notifi_N==43){
      notifi_T.text = string.Format("{0}", text_controll.data[1724][setting_controll.lang_int]);
      GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
    }
  }
  public void to_finish_connect(){
    // The ad code is set before ShowAds is called, so that call uses code 9.
    UnityAds_controller.VideoADs_N = 9;
    UnityAds_controller.ShowAds();
  }
  /// <summary>
  /// Places the level star. The checks are not exclusive and run in ascending order, so the highest
  /// threshold reached wins. For example, level 45 passes 0, 10, 20, 30 and 40, ending with
  /// icon_131_4 at x -68. Each pair of ten-level tiers shares one x position. A negative level
  /// changes nothing.
  /// </summary>
  public void star_position(){
    //영입  1단계
    if(Company_controll.Company_Lv>=0){
      img_star.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131");
      img_star.GetComponent<Transform>().localPosition = new Vector3(-121,-228.48f,0);
    }
    if(Company_controll.Company_Lv>=10){
      img_star.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_1");
      img_star.GetComponent<Transform>().localPosition = new Vector3(-121,-228.48f,0);
    }
    //공개녹화  2단계
    if(Company_controll.Company_Lv>=20){
      img_star.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_2");
      img_star.GetComponent<Transform>().localPosition = new Vector3(-97,-228.48f,0);
    }
    if(Company_controll.Company_Lv>=30){
      img_star.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_3");
      img_star.GetComponent<Transform>().localPosition = new Vector3(-97,-228.48f,0);
    }
    //팬클럽 3단계
    if(Company_controll.Company_Lv>=40){
      img_star.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_4");
      img_star.GetComponent<Transform>().localPosition = new Vector3(-68,-228.48f,0);
    }
    if(Company_controll.Company_Lv>=50){
      img_star.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_5");
      img_star.GetComponent<Transform>().localPosition = new Vector3(-68,-228.48f,0);
    }
    //외부 활동 4단계
    if(Company_controll.Company_Lv>=60){
      img_star.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_6");
      img_star.GetComponent<Transform>().localPosition = new Vector3(-35,-228.48f,0);
    }
    if(Company_controll.Company_Lv>=70){
      img_star.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_7");
      img_star.GetComponent<Transform>().localPosition = new Vector3(-35,-228.48f,0);
    }
    //소속사 5단계
    if(Company_controll.Company_Lv>=80){
      img_star.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_8");
      img_star.GetComponent<Transform>().localPosition = new Vector3(-4,-228.48f,0);
    }
    if(Company_controll.Company_Lv>=90){
      img_star.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_9");
      img_star.GetComponent<Transform>().localPosition = new Vector3(-4,-228.48f,0);
    }
  }
  public void notifi_exit(){
    GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
    // The tutorial is advanced only at step 76 of tutorial 0; at any other step closing the popup
    // leaves the tutorial alone.
    if((Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 76)){ //공연 후에 튜토리얼 다시시작
        GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn(); //사실은 문구 증발해서 뒤로가기 버튼 강입력
    }
    // NotificationOpened is cleared for every code, including 30 and 31, which never set it in
    // Start.
    Main_controll.NotificationOpened = false;
    //공연 기사 나가기
    if(notifi_N==13){
      // After code 13 an album sales panel is created under _Album_sell at a fixed local position,
      // using the prefab's scale.
      Main_controll._child2 = (GameObject)Resources.Load ("Prefab/Album_sell");
      Main_controll._child = (GameObject)GameObject.Instantiate (Resources.Load ("Prefab/Album_sell"));
      Main_controll._child.transform.SetParent (GameObject.Find("_Album_sell").transform);
      Main_controll._child.transform.localPosition = new Vector3(-1.1765f, -163, 0);
      Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
      album_sell_controll.album_set = 1;
      PlayerPrefs.SetInt("album_set", album_sell_controll.album_set);
      // ProducingNow is saved as 3 and read back, so the static field and the saved value agree
      // before SetProducingNow uses them.
      PlayerPrefs.SetInt("ProducingNow", 3);
      Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
      GameObject.Find("Main_panel").GetComponent<Main_controll>().SetProducingNow();
      // The concert sales clone is checked again here because it may still exist when the popup
      // closes.
      if(GameObject.Find("Concert_sell(Clone)")){
        GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().btn_1();
      }
    }
    //회사 레벨업~!
    if(notifi_N==20){
      Main_controll._child2 = (GameObject)Resources.Load ("Prefab/gem_ani");
      Main_controll._child = (GameObject)GameObject.Instantiate (Resources.Load ("Prefab/gem_ani"));
      Main_controll._child.transform.SetParent (GameObject.Find("content").transform);
      Main_controll._child.transform.localPosition = new Vector3(-145,-234.4f,0);
      Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
      // The level-up reward equals the company level; for example, level 12 adds 12 to
      // Money_controll.alone before G_controll runs.
      Money_controll.alone = Money_controll.alone+Company_controll.Company_Lv;
      Money_controll.G_controll();
    }
    // new_of_int is reset whatever the code.
    office_controll.new_of_int = 0;
    // Closing a saving popup clears GameOBJ_name, ending the "saving" state that Start set.
    if(notifi_N==30 || notifi_N==31){
      ExitBtn.SetActive(false);
      Main_controll.GameOBJ_name = string.Empty;
    }
    if(notifi_N==22){
      // After the attendance notice, the attendance panel clone is destroyed and GameOBJ_name is
      // cleared.
      Destroy(GameObject.Find("ATTENDANCE(Clone)"));
      Main_controll.GameOBJ_name = string.Empty;
    }
    // notifi_N is reset before Destroy. Destroy takes effect at the end of the frame, so the
    // remaining line still runs. GameObject.Find returns a single match, so each exit removes at
    // most one confetti clone.
    notifi_N = 0;
    Destroy (this.gameObject);
    Destroy(GameObject.Find("Confetti(Clone)"));
  }
}
