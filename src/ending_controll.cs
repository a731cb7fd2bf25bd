/*
 * Sets up one ending screen when a prefab clone named ending_0 through ending_21 starts. Start
 * reads the language, the current group and its member count from PlayerPrefs, then takes the
 * branch that matches the clone's name to fill text fields from text_controll.data, swap
 * light-stick sprites, or lay out the roster. Roster branches call FindBestIdols first, which
 * fills IDolNumberslist with idol numbers ordered by stored fan count, and then one of idol_spwan,
 * idol_spwan_2 or idol_spwan_3, which read that list by index and place one sche_idol_1 per member
 * in fixed slots. Timed effects run through Unity's Invoke family: people_spwan and get_flash
 * repeat on a fixed interval, while fan_Spwan_open starts a chain from fan_Spawn_1 to fan_Spawn_3
 * that moves to the next stage once the fan counter passes 7, 14 and 21. Every spawner writes its
 * new object into the static Main_controll._child and its loaded prefab into
 * Main_controll._child2, which are shared static fields.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Text;
using System;

public partial class ending_controll : MonoBehaviour {

    /// <summary>
    /// Runs once when the clone becomes active. The branches are separate ifs rather than else-ifs,
    /// but only one can match because the object has a single name. Unity names an instantiated
    /// prefab 'ending_N' as 'ending_N(Clone)', so renaming a prefab or instantiating it under
    /// another name stops its branch from running without any error.
    /// </summary>
    void Start () {
        // lang_int is loaded as a string and selects the column in each text_controll.data row, so
        // it has to be set before any data[...] lookup below. The group index on the next line
        // must likewise come first, because every per-group PlayerPrefs key is built from it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
        // PlayerPrefs.GetInt returns 0 for a missing key, so a group with no stored count gets
        // NumofIdols 0. FindBestIdols then builds empty lists, and no idol spawner places anyone,
        // since each one only places members when member_N is at least 1.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // member_N drives the layout code, while NumofIdols bounds the loops in FindBestIdols. The
        // spawners read IDolNumberslist up to index member_N - 1, so the two values must stay
        // equal or the list can be shorter than the slots being filled.
        member_N = NumofIdols;
        if (this.gameObject.name == "ending_0(Clone)") {
            // people_spwan first fires after 0.1 s and then once per second. Nothing in this class
            // cancels it.
            InvokeRepeating("people_spwan", 0.1f, 1f);
            // FindBestIdols must run before any spawner in every branch: the spawners only read
            // IDolNumberslist and never build it.
            FindBestIdols();
            idol_spwan();

        }



        //엔딩1
        if (this.gameObject.name == "ending_1(Clone)") {

            string groupname5 = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
            // string.Format("{0}", x), used throughout, yields x unchanged, or an empty string
            // when x is null. Only the literal characters around {0} add anything, such as the
            // curly quotes on ending_3_name_2.
            ending_3_talkbox.text = string.Format("{0}", (string)text_controll.data[986][setting_controll.lang_int]);//'데뷔 성공!'
            ending_3_name_1.text = string.Format("{0}", groupname5);
            ending_3_name_2.text = string.Format("“{0}”", groupname5);
            ending_3_not_found.text = string.Format("{0}", (string)text_controll.data[1310][setting_controll.lang_int]);
            FindBestIdols();
            // Endings 1 and 2 lay out their roster with idol_spwan_2. Its branch for every ending
            // other than ending_14 places the second idol box 201 units above the first.
            idol_spwan_2();

        }
        //엔딩2
        if (this.gameObject.name == "ending_2(Clone)") {

            // Ending 2 writes the same first text entry as ending 1 into its own field set
            // (ending_4_*), and it shows the group name only in quotes.
            string group_name5 = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
            ending_4_talkbox.text = string.Format("{0}", (string)text_controll.data[986][setting_controll.lang_int]);
            ending_4_name_1.text = string.Format("“{0}”", group_name5);
            ending_4_days.text = string.Format("{0}", (string)text_controll.data[1311][setting_controll.lang_int]);// "10월 27일\n이후 3일간의 사건"
            FindBestIdols();
            idol_spwan_2();
        }

        //엔딩 3 영구 절약
        if (this.gameObject.name == "ending_3(Clone)") {
            // Endings 3 and 4 share their first two rows and differ only in the third text entry.
            // Ending 5 reuses the third entry of ending 4. These three endings fill text only and
            // place no idols, so FindBestIdols is not called for them.
            ending_5_1.text
                = string.Format("{0}", (string)text_controll.data[1312][setting_controll.lang_int]);
            ending_5_2.text
                = string.Format("{0}", (string)text_controll.data[1313][setting_controll.lang_int]);
            ending_5_3.text
                = string.Format("{0}", (string)text_controll.data[1314][setting_controll.lang_int]);
        }
        //엔딩 4 영구 날렸다
        if (this.gameObject.name == "ending_4(Clone)") {
            ending_5_1.text
                = string.Format("{0}", (string)text_controll.data[1312][setting_controll.lang_int]);
            ending_5_2.text
                = string.Format("{0}", (string)text_controll.data[1313][setting_controll.lang_int]);
            ending_5_3.text
                = string.Format("{0}", (string)text_controll.data[1315][setting_controll.lang_int]);
        }
        //엔딩 5 본게임 허락받지 못함
        if (this.gameObject.name == "ending_5(Clone)") {
            ending_5_1.text
                = string.Format("{0}", (string)text_controll.data[1316][setting_controll.lang_int]);//1316
            ending_5_2.text
                = string.Format("{0}", (string)text_controll.data[1317][setting_controll.lang_int]);//1317
            ending_5_3.text
                = string.Format("{0}", (string)text_controll.data[1315][setting_controll.lang_int]);
        }


        //엔딩 6 체험 하차
        if (this.gameObject.name == "ending_6(Clone)"
            || this.gameObject.name == "ending_7(Clone)"
            || this.gameObject.name == "ending_8(Clone)") {
            // Endings 6, 7 and 8 differ only in the single line written to ending_8_1. After it,
            // all three run the same roster layout and fan sequence, so each of the three prefabs
            // needs ending_8_1 assigned.
            if (this.gameObject.name == "ending_6(Clone)") {
                ending_8_1.text = string.Format("{0}", (string)text_controll.data[1318][setting_controll.lang_int]);
            }
            if (this.gameObject.name == "ending_7(Clone)") {
                ending_8_1.text = string.Format("{0}", (string)text_controll.data[1319][setting_controll.lang_int]);
            }
            if (this.gameObject.name == "ending_8(Clone)") {
                ending_8_1.text = string.Format("{0}", (string)text_controll.data[1320][setting_controll.lang_int]);
            }
            FindBestIdols();
            idol_spwan();
            // fan_Spwan_open runs after idol_spwan. The fan chain it starts only begins placing
            // fans after its first delay, so the roster is already in place when the first fan
            // appears.
            fan_Spwan_open();
        }



        ///////////9, 엔딩 10, 11, 12전용
        //엔딩 9, 여러 문제
        if (this.gameObject.name == "ending_9(Clone)") {
            // Endings 9, 10 and 11 place the roster before writing text, unlike endings 1 and 2.
            // The spawners change only transforms and object names, never these text fields, so
            // the two halves do not interfere.
            FindBestIdols();
            idol_spwan();
            string groupname = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
            // The group name comes first, followed by a question mark and a line break, then the
            // looked-up entry. For example, a group saved as 'Nova' shows 'Nova?' alone on the
            // first line.
            ending_5_1.text = string.Format("{0}?\n{1}", groupname, (string)text_controll.data[1321][setting_controll.lang_int]);
            ending_5_2.text = string.Format("{0}", (string)text_controll.data[495][setting_controll.lang_int]);//"영구 프로듀스" 불가능
        }
        //엔딩 10 여러 문제
        if (this.gameObject.name == "ending_10(Clone)") {
            FindBestIdols();
            idol_spwan();
            string groupname2 = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
            // The group name and the looked-up text are joined with no separator, so any space
            // between them must come from the text entry itself.
            ending_5_1.text = string.Format("{0}{1}", groupname2, (string)text_controll.data[1322][setting_controll.lang_int]);
            ending_5_2.text = string.Format("{0}", (string)text_controll.data[835][setting_controll.lang_int]);

        }
        //엔딩 11 본인 리더 선정 못함.
        if (this.gameObject.name == "ending_11(Clone)") {
            FindBestIdols();
            idol_spwan();
            // Ending 11 shows no group name. Both rows come straight from text entries.
            ending_5_1.text = string.Format("{0}", (string)text_controll.data[1323][setting_controll.lang_int]);//팬덤 불안
            ending_5_2.text = string.Format("{0}", (string)text_controll.data[412][setting_controll.lang_int]);//리더불안

        }

        //엔딩 12 프로듀서음주운전
        if (this.gameObject.name == "ending_12(Clone)") {
            // Ending 12 adds a literal '(15)' after its first entry and joins the group name
            // directly to the second. It places no idols.
            string groupname2 = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
            ending_5_1.text = string.Format("{0}(15)", (string)text_controll.data[135][setting_controll.lang_int]);//프로듀서 음주운전 사고;
            ending_5_2.text = string.Format("{0}{1}", groupname2, (string)text_controll.data[1324][setting_controll.lang_int]);//그룹 이름 "의 인기 급락"
            ending_5_3.text = string.Format("{0}", (string)text_controll.data[1299][setting_controll.lang_int]);//"영구 프로듀스"#그룹 이름 +

        }

        //엔딩 13 체조
        if (this.gameObject.name == "ending_13(Clone)") {
            // Ending 13 sets two text rows and leaves ending_5_3 as the prefab has it.
            ending_5_1.text = string.Format("{0}", (string)text_controll.data[1325][setting_controll.lang_int]);
            ending_5_2.text = string.Format("{0}", (string)text_controll.data[568][setting_controll.lang_int]);//'체조'
        }
        //엔딩 14

        if (this.gameObject.name == "ending_14(Clone)") {
            // Ending 14 uses idol_spwan_2, whose ending_14 branch places the idol boxes at y 200
            // and 413 instead of 0 and 201.
            ending_5_1.text = string.Format("{0}", (string)text_controll.data[880][setting_controll.lang_int]);//"재정난? "
            ending_5_2.text = string.Format("{0}", (string)text_controll.data[1326][setting_controll.lang_int]);//"가능성 있는 인재를 찾아 스카우트 하세요!!"
            FindBestIdols();
            idol_spwan_2();

        }
        //엔딩 15
        if (this.gameObject.name == "ending_15(Clone)") {
            string groupname2 = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
            // A literal '(21)' follows the first entry, and the group name comes after a space and
            // is closed with '!!'.
            ending_5_1.text = string.Format("{0}(21)", (string)text_controll.data[131][setting_controll.lang_int]);
            ending_5_2.text = string.Format("{0} {1}!!", (string)text_controll.data[1327][setting_controll.lang_int], groupname2);
            ending_5_3.text = string.Format("{0}", (string)text_controll.data[1302][setting_controll.lang_int]);
        }


        //엔딩 16
        if (this.gameObject.name == "ending_16(Clone)") {
            // Ending 16 gives four images the light stick whose ID was stored for the group. The
            // sprite path is Light_Stick/lightstick_ followed by that ID. Resources.Load returns
            // null when no sprite exists at that path, which leaves the images with no sprite.
            string Lightstickholderr = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);
            light_stcik_18[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + Lightstickholderr);
            light_stcik_18[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + Lightstickholderr);
            light_stcik_18[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + Lightstickholderr);
            light_stcik_18[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + Lightstickholderr);
        }



        //가운데 문구, 보상 -------------------------------------------

        //기본 엔딩 17
        if (this.gameObject.name == "ending_17(Clone)") {
            // Ending 17 sets no text here, but the CustomProcess_2 call at the end of Start still
            // runs for it. The roster is laid out before the fan chain starts.
            FindBestIdols();
            idol_spwan_3();
            fan_Spwan_open();
        }

        //엔딩 18
        if (this.gameObject.name == "ending_18(Clone)") {
            // get_flash starts at once and repeats every 0.1 s, about ten flashes a second. Each
            // call creates a new flash_effect instance, and nothing in this class removes them.
            InvokeRepeating("get_flash", 0.0f, 0.1f);
            ending_5_1.text = string.Format("{0}", (string)text_controll.data[1330][setting_controll.lang_int]);

            // These two lines are literals rather than text_controll entries, so they read the
            // same in every language.
            ending_5_2.text = string.Format("{0}", "WOW!");
            ending_5_3.text = string.Format("{0}", "Look at here!");
            FindBestIdols();
            idol_spwan_3();
        }
        //엔딩 19
        if (this.gameObject.name == "ending_19(Clone)") {
            // Ending 19 runs the same flash loop as ending 18 but sets only the first text row.
            InvokeRepeating("get_flash", 0.0f, 0.1f);
            ending_5_1.text = string.Format("{0}", (string)text_controll.data[1331][setting_controll.lang_int]);
            FindBestIdols();
            idol_spwan_3();

        }
        //엔딩 20
        if (this.gameObject.name == "ending_20(Clone)") {
            // Ending 20 has no flashes. idol_spwan_3 gives it its own smaller box scale and
            // position.
            ending_5_1.text = string.Format("{0}", (string)text_controll.data[1332][setting_controll.lang_int]);
            FindBestIdols();
            idol_spwan_3();

        }

        //엔딩21
        if (this.gameObject.name == "ending_21(Clone)") {
            // Ending 21 shows the group name on its own row and sets two light sticks in
            // light_stcik, which is a separate array from the light_stcik_18 set used by ending
            // 16.
            string groupname = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
            ending_5_1.text = string.Format("{0}", (string)text_controll.data[1333][setting_controll.lang_int]);
            ending_5_2.text = string.Format("{0}", groupname);

            string Lightstickholderr = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);
            light_stcik[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + Lightstickholderr);
            light_stcik[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + Lightstickholderr);
        }

        // Every ending except 16 ends by calling CustomProcess_2 on the text_controll component of
        // the object named Text_cont. GameObject.Find returns null when no active object has that
        // name, and calling GetComponent on null throws, so those scenes need Text_cont present
        // and active. The call comes after every text field above has been set.
        if (this.gameObject.name == "ending_16(Clone)") {
        } else {
            GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        }


    }
    public void get_flash() {
        // Random.Range with float bounds includes both ends, so x falls in [-863, 863] and y in
        // [-350, 647]. The y range reaches further above the centre than below it.
        float flashX = UnityEngine.Random.Range(-863.0f, 863.0f); //변수에 랜덤값 대입 (시작위치 x좌표 min ~ x좌표 max)
        float flashY = UnityEngine.Random.Range(-350.0f, 647.0f); //변수에 랜덤값 대입 (시작위치 y좌표 min ~ y좌표 max)
        // _child2 holds the loaded prefab only so that its localScale can be copied onto the
        // clone.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/" + "flash_effect");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/" + "flash_effect"));
        // Only ending_18 and ending_19 start this method, and each parents the flash to itself by
        // finding its own name. Under any other name the flash keeps no parent, and its
        // localPosition is then a world position.
        if (this.gameObject.name == "ending_18(Clone)") {
            Main_controll._child.transform.SetParent(GameObject.Find("ending_18(Clone)").transform);
        }
        if (this.gameObject.name == "ending_19(Clone)") {
            Main_controll._child.transform.SetParent(GameObject.Find("ending_19(Clone)").transform);
        }
        
        // SetParent is called without a worldPositionStays argument, so it keeps the world
        // transform and changes the local values. Setting localPosition and localScale afterwards
        // places the flash at the random point relative to the ending's pivot, at the prefab's own
        // scale.
        Main_controll._child.transform.localPosition = new Vector3(flashX, flashY, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }


    public void fan_position() {
        // Places one sche_fan_1 under Down_fan at the randomX and randomY that the calling stage
        // set just before, and counts it in fan_N. If test_tatal_rank is 500 or more, nothing is
        // placed and fan_N does not change, so the calling stage keeps retrying: stage 1 through
        // its repeat, and stages 2 and 3 through their own Invoke.
        if (schedule_controll.test_tatal_rank < 500) {


            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_fan_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_fan_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);

            // randomX and randomY are fields rather than parameters, so this method gives correct
            // positions only when a stage has written both of them right before calling it.
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            // fan_N is the only count that ends each stage, so anything else that changes it
            // shifts how many fans each row receives.
            fan_N++;
        }
    }

    public void fan_Spwan_open() {
        // The delay and the interval both shrink in proportion to schedule_controll.speed_buff_f.
        // With a buff of 0.2, the first fan comes after 1 - 0.2 = 0.8 s and the next ones every
        // 0.5 - 0.1 = 0.4 s. A buff of 0 gives 1 s and 0.5 s.
        InvokeRepeating("fan_Spawn_1", 1f - 1f * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
    }

    public void fan_Spawn_1() {
        // Stage 1, run by InvokeRepeating: while fan_N is 7 or less, each call adds a fan on the
        // front row at y -300. On the first call where fan_N exceeds 7, it cancels its own repeat
        // and schedules stage 2 once. With fan_N starting at 0, this places eight fans.
        randomX = UnityEngine.Random.Range(-875.0f, 875.0f); //변수에 랜덤값 대입 
        if (fan_N > 7) {
            CancelInvoke("fan_Spawn_1");
            // The hand-off delay uses the same speed scaling as the repeat interval, so stage 2
            // continues at the same pace.
            Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
        } else {
            randomY = -300.0f;
            fan_position();
        }
    }

    public void fan_Spawn_2() {
        // Stage 2 reschedules itself with a one-shot Invoke after each fan instead of repeating.
        // It places fans at y -370 until fan_N passes 14, which is seven more fans when stage 1
        // ends with fan_N at 8.
        randomX = UnityEngine.Random.Range(-875.0f, 875.0f); //변수에 랜덤값 대입 
        if (fan_N > 14) {
            CancelInvoke("fan_Spawn_2");
            Invoke("fan_Spawn_3", 0.5f - 0.5f * schedule_controll.speed_buff_f);
        } else {
            randomY = -370.0f;
            fan_position();
            Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
        }
    }

    public void fan_Spawn_3() {
        randomX = UnityEngine.Random.Range(-875.0f, 875.0f); //변수에 랜덤값 대입 

        // Stage 3 places fans at y -440 with a shorter base interval of 0.4 s, scaled by 1 -
        // speed_buff_f. When fan_N passes 21, it passes control to fan_Spawn_4 by name. Across the
        // three stages each new row sits lower: -300, -370, -440.
        if (fan_N > 21) {
            CancelInvoke("fan_Spawn_3");
            Invoke("fan_Spawn_4", 0.4f - 0.4f * schedule_controll.speed_buff_f);
        } else {
            randomY = -440.0f;
            fan_position();
            Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
        }
    }




    /////////////////////  people_spwan
    public void people_spwan() {
        // Places one walker per call. Random.Range with int bounds excludes the upper bound, so
        // male is 0 or 1 and location is 0, 1 or 2, each equally likely. male 0 loads
        // casting_trainee_2 and starts it at x 917; male 1 loads casting_trainee and starts it at
        // x -917 on the opposite side.
        int male = UnityEngine.Random.Range(0, 2); //변수에 랜덤값 대입 
        int location = UnityEngine.Random.Range(0, 3);
        if (male == 0) {
            // location picks the row parent people_1, people_2 or people_3, with y -340, -215 or
            // -94, so each higher-numbered row sits higher on screen. The x value comes only from
            // the male choice.
            if (location == 0) {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/" + "casting_trainee_2");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/" + "casting_trainee_2"));
                Main_controll._child.transform.SetParent(GameObject.Find("people_1").transform);
                Main_controll._child.transform.localPosition = new Vector3(917, -340, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
            if (location == 1) {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/" + "casting_trainee_2");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/" + "casting_trainee_2"));
                Main_controll._child.transform.SetParent(GameObject.Find("people_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(917, -215, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
            if (location == 2) {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/" + "casting_trainee_2");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/" + "casting_trainee_2"));
                Main_controll._child.transform.SetParent(GameObject.Find("people_3").transform);
                Main_controll._child.transform.localPosition = new Vector3(917, -94, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }

        }

        // The two male checks are independent ifs, but male can only be 0 or 1, so exactly one of
        // them runs per call.
        if (male == 1) {
            if (location == 0) {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/" + "casting_trainee");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/" + "casting_trainee"));
                Main_controll._child.transform.SetParent(GameObject.Find("people_1").transform);
                Main_controll._child.transform.localPosition = new Vector3(-917, -340, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
            if (location == 1) {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/" + "casting_trainee");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/" + "casting_trainee"));
                Main_controll._child.transform.SetParent(GameObject.Find("people_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(-917, -215, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
            if (location == 2) {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/" + "casting_trainee");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/" + "casting_trainee"));
                Main_controll._child.transform.SetParent(GameObject.Find("people_3").transform);
                Main_controll._child.transform.localPosition = new Vector3(-917, -94, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        }

    }



    //////////// Idol Member  최고인기순 정렬
    public void FindBestIdols() {
        
        // Produces IDolNumberslist, the roster's idol numbers ordered by fan count, highest first.
        // First it collects every member's fans into IDolfan_list and sorts that list in
        // descending order. Then it scans the roster once per rank and appends each idol whose
        // fans equal that rank's value and who is not already listed. Both lists are created fresh
        // on every call, so entries from an earlier call never remain.
        IDolfan_list = new List<long>();
        IDolNumberslist = new List<string>();

        //리스트에 아이돌 인기 추가하기
        for (int idol = 0; idol < NumofIdols; idol++) {
            // The roster order comes from the first NumofIdols entries of
            // setIdolsinOffice.Idol_Numbers. Each fan count is stored as a string under
            // Char_N_<number>_fan and read with float.Parse, which throws on a non-numeric string
            // and uses the current culture's decimal separator.
            string v2 = setIdolsinOffice.Idol_Numbers[idol];
            IdolFans_str = PlayerPrefs.GetString("Char_N_" + v2 + "_fan");
            float fans = float.Parse(IdolFans_str);
            // The cast to long drops any fraction, so '1234.9' becomes 1234. The matching pass
            // below truncates the same way, so the values still pair up.
            IdolFans = (long)fans;


            IDolfan_list.Add(IdolFans);

        }
        //리스트 내림차순 정렬, 오름차순 정렬
        IDolfan_list.Sort();
        IDolfan_list.Reverse();

        // The second pass reads the same keys again into parallel arrays, so index i of numbers_
        // and of IdolFans_ always refers to the same roster member.
        numbers_ = new string[NumofIdols];
        IdolFans_ = new string[NumofIdols];

        for (int i = 0; i < NumofIdols; i++) {
            numbers_[i] = setIdolsinOffice.Idol_Numbers[i];
            IdolFans_[i] = PlayerPrefs.GetString("Char_N_" + numbers_[i] + "_fan");
        }

        // Traced with idols A, B and C holding 300, 100 and 300 fans: rank 0 (300) appends A, then
        // C, in roster order. Rank 1 (also 300) finds both already listed. Rank 2 (100) appends B.
        // The result is A, C, B. Ties keep roster order, and the Contains check stops a tied idol
        // from being added once per tied rank. The scan does NumofIdols squared parses, for
        // example 100 for ten members.
        for (int rank = 0; rank < NumofIdols; rank++) {
            for (int idols = 0; idols < NumofIdols; idols++) {
                float fans = float.Parse(IdolFans_[idols]);

                // Contains compares number strings, so two roster entries with the same number
                // count as one idol, and the list then holds fewer than NumofIdols entries.
                if (IDolfan_list[rank] == (long)fans && !IDolNumberslist.Contains(numbers_[idols])) {
                    IDolNumberslist.Add(numbers_[idols]);

                }

            }
        }
    }
     
    ///////// idol_spwan
    public void idol_spwan() {
        //리스트에 있는 인원수에 따라 idol_box 재조정
        //재조정 albove 5
        if (member_N == 1 | member_N == 3 | member_N == 5) {
            // Lays out the roster for endings 0 and 6 to 11 as up to two rows: members 1 to 5
            // under idol_box at y 4, members 6 to 10 under idol_box_2 at y 124.86. Slots fill x
            // -17, -197, 171, -358, 361, moving out to alternate sides so the top-ranked idol sits
            // near the middle. An even count leaves the row leaning left, and the 109 box offset
            // moves it back: two members at -17 and -197 have their midpoint at -107, and +109
            // puts it at 2. The single | between bools gives the same result as ||.
            GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
        }
        if (member_N == 2 | member_N == 4) {
            GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(109, 0, 0);
        }
        // With seven or nine members, the bottom row is full and the top row holds two or four, so
        // only idol_box_2 takes the 109 shift. With six, eight or ten, the top row holds one,
        // three or five, and both boxes sit at 0. Counts above ten match no case, and the boxes
        // keep their prefab positions.
        if (member_N == 7 | member_N == 9) {
            GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
            GameObject.Find("idol_box_2").GetComponent<Transform>().localPosition = new Vector3(109, 0, 0);
        }

        if (member_N == 6 | member_N == 8 | member_N == 10) {
            GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
            GameObject.Find("idol_box_2").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
        }

        // Because the ifs are nested, member k is placed only when member_N is at least k, and its
        // number comes from IDolNumberslist[k - 1]. The top row is built before the bottom row.
        if (member_N >= 6) {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
            // Int32.Parse turns the stored idol number into an int before it goes into the object
            // name. A string such as '007' gives the name sche_idol_1/7, and a non-integer string
            // throws FormatException.
            IdolNumbers = Int32.Parse(IDolNumberslist[5]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("idol_box_2").transform);
            Main_controll._child.transform.localPosition = new Vector3(-17, 124.86f, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >= 7) {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                IdolNumbers = Int32.Parse(IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("idol_box_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(-197, 124.86f, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 8) {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                    IdolNumbers = Int32.Parse(IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("idol_box_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(171, 124.86f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 9) {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                        IdolNumbers = Int32.Parse(IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("idol_box_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-385, 124.86f, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 10) {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                            IdolNumbers = Int32.Parse(IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("idol_box_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(361, 124.86f, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }

        if (member_N >= 1) {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
            // In a solo run, the first slot shows schedule_controll.choice_N_Idol_N[what_week_int
            // - 1], the idol chosen for the current week, instead of the top fan earner.
            // what_week_int is counted from 1, so week 1 reads index 0. Only the first slot
            // changes; the other slots still come from IDolNumberslist.
            if(schedule_controll_2.solo_check == 1) { //솔로일 경우
                Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
            } else { 
                IdolNumbers = Int32.Parse(IDolNumberslist[0]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            }

            // Each clone gets its parent first and then its localPosition, so the slot coordinates
            // are measured inside idol_box, and moving the box shifts the whole row.
            Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
            Main_controll._child.transform.localPosition = new Vector3(-17, 4, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >= 2) {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                IdolNumbers = Int32.Parse(IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                Main_controll._child.transform.localPosition = new Vector3(-197, 4, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 3) {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                    IdolNumbers = Int32.Parse(IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                    Main_controll._child.transform.localPosition = new Vector3(171, 4, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 4) {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                        IdolNumbers = Int32.Parse(IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-358, 4, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 5) {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                            IdolNumbers = Int32.Parse(IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                            Main_controll._child.transform.localPosition = new Vector3(361, 4, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }

        }
    }

    public void idol_spwan_2() {
        //재조정 albove 5
        if (this.gameObject.name == "ending_14(Clone)") {
            // Lays out the roster for endings 1, 2 and 14 across three boxes. Members 1 to 3 go
            // under idol_box at y -303 and x 390, 207, 572. Members 4 to 6 go under idol_box_2 at
            // y -358 and x 463, 287, 635. Members 7 to 10 go under idol_box_3 at y -7 and x 309,
            // 482, 136, 633. Ending 14 places its boxes higher, at y 200 and 413 instead of 0 and
            // 201, and the two branches also differ in their x shifts.
            if (member_N == 1 | member_N == 3) {
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(106, 200, 0);
            }
            if (member_N == 2) {
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(201, 200, 0);
            }
            if (member_N == 4 | member_N == 6) {
                // With four or six members, idol_box holds three and idol_box_2 holds one or
                // three. With five members, idol_box_2 holds two and moves right: 80 units further
                // in ending 14 (71 against -9) and 84 in the other endings (12 against -72).
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(61, 200, 0);
                GameObject.Find("idol_box_2").GetComponent<Transform>().localPosition = new Vector3(-9, 413, 0);
            }
            if (member_N == 5) {
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(61, 200, 0);
                GameObject.Find("idol_box_2").GetComponent<Transform>().localPosition = new Vector3(71, 413, 0);
            }
            if (member_N == 7 | member_N == 9) {
                // From seven members on, idol_box_3 is also positioned. An odd count moves it
                // further right than an even one: 141 against 77 in ending 14, and 82 against 0
                // otherwise. Counts above ten match no case, and the boxes keep their prefab
                // positions.
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(61, 200, 0);
                GameObject.Find("idol_box_2").GetComponent<Transform>().localPosition = new Vector3(-9, 413, 0);
                GameObject.Find("idol_box_3").GetComponent<Transform>().localPosition = new Vector3(141, 200, 0);
            }
            if (member_N == 8 | member_N == 10) {
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(61, 200, 0);
                GameObject.Find("idol_box_2").GetComponent<Transform>().localPosition = new Vector3(-9, 413, 0);
                GameObject.Find("idol_box_3").GetComponent<Transform>().localPosition = new Vector3(77, 200, 0);
            }
        } else {
            if (member_N == 1 | member_N == 3) {
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(3, 0, 0);
            }
            if (member_N == 2) {
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(201, 0, 0);
            }
            if (member_N == 4 | member_N == 6) {
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(3, 0, 0);
                GameObject.Find("idol_box_2").GetComponent<Transform>().localPosition = new Vector3(-72, 201, 0);
            }
            if (member_N == 5) {
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(3, 0, 0);
                GameObject.Find("idol_box_2").GetComponent<Transform>().localPosition = new Vector3(12, 201, 0);
            }
            if (member_N == 7 | member_N == 9) {
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(3, 0, 0);
                GameObject.Find("idol_box_2").GetComponent<Transform>().localPosition = new Vector3(-72, 201, 0);
                GameObject.Find("idol_box_3").GetComponent<Transform>().localPosition = new Vector3(82, 0, 0);
            }
            if (member_N == 8 | member_N == 10) {
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(3, 0, 0);
                GameObject.Find("idol_box_2").GetComponent<Transform>().localPosition = new Vector3(-72, 201, 0);
                GameObject.Find("idol_box_3").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
            }

        }

        // Members 6 to 10 are placed before members 1 to 5. Each slot is filled only when member_N
        // reaches its number, and the index into IDolNumberslist is the slot number minus one, so
        // the list must hold at least member_N entries.
        if (member_N >= 6) {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
            IdolNumbers = Int32.Parse(IDolNumberslist[5]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("idol_box_2").transform);
            Main_controll._child.transform.localPosition = new Vector3(635, -358, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >= 7) {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                IdolNumbers = Int32.Parse(IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                // From member 7 on, the parent is idol_box_3, so its position set above moves all
                // four remaining slots together.
                Main_controll._child.transform.SetParent(GameObject.Find("idol_box_3").transform);
                Main_controll._child.transform.localPosition = new Vector3(309, -7, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 8) {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                    IdolNumbers = Int32.Parse(IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("idol_box_3").transform);
                    Main_controll._child.transform.localPosition = new Vector3(482, -7, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 9) {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                        IdolNumbers = Int32.Parse(IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("idol_box_3").transform);
                        Main_controll._child.transform.localPosition = new Vector3(136, -7, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 10) {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                            IdolNumbers = Int32.Parse(IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("idol_box_3").transform);
                            Main_controll._child.transform.localPosition = new Vector3(633, -7, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }

        if (member_N >= 1) {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
            // Same solo substitution as in idol_spwan: only the first slot takes the idol chosen
            // for the current week.
            if (schedule_controll_2.solo_check == 1) { //솔로일 경우
                Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
            } else {
                IdolNumbers = Int32.Parse(IDolNumberslist[0]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            }
            Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
            Main_controll._child.transform.localPosition = new Vector3(390, -303, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >= 2) {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                IdolNumbers = Int32.Parse(IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                Main_controll._child.transform.localPosition = new Vector3(207, -303, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 3) {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                    IdolNumbers = Int32.Parse(IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                    Main_controll._child.transform.localPosition = new Vector3(572, -303, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 4) {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                        IdolNumbers = Int32.Parse(IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        // Here members 4 and 5 belong to idol_box_2, not idol_box. With four or
                        // more members, that second box is in use even before member 6 exists.
                        Main_controll._child.transform.SetParent(GameObject.Find("idol_box_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(463, -358, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 5) {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                            IdolNumbers = Int32.Parse(IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("idol_box_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(287, -358, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }

        }
    }

    public void idol_spwan_3() {
        //재조정 albove 5
        if (member_N == 1 | member_N == 3 | member_N == 5 | member_N == 9) {
            // Lays out the roster for endings 17 to 20 under idol_box. Members 1 to 5 sit in one
            // row at y 245 and x 0, -167, 166, -332, 331, moving out to alternate sides so the top
            // earner sits in the middle. Odd counts put the box at x 18 and even counts at x 111;
            // the extra 93 moves an even row, which leans left, back toward the centre.
            GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(18, -152, 0);
        }
        if (member_N == 2 | member_N == 4 | member_N == 6 | member_N == 8 | member_N == 10) {
            GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(111, -152, 0);
        }

        if (this.gameObject.name == "ending_19(Clone)" | this.gameObject.name == "ending_17(Clone)") {
            // Endings 17 and 19 replace the position set above with (311, -251) for every count,
            // so the choice by odd or even count only holds for ending 18. Ending 20 replaces it
            // with its own pair of positions below.
            GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(311, -251, 0);
        }
        if (this.gameObject.name == "ending_20(Clone)") {
            // Ending 20 scales the box to 0.7 in x and y, with z scale set to 0. It uses (-8,
            // -234) for odd counts and (50, -234) for even counts.
            GameObject.Find("idol_box").GetComponent<Transform>().localScale = new Vector3(0.7f, 0.7f, 0f);
            if (member_N == 1 | member_N == 3 | member_N == 5 | member_N == 9) {
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(-8, -234, 0);
            }
            if (member_N == 2 | member_N == 4 | member_N == 6 | member_N == 8 | member_N == 10) {
                GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(50, -234, 0);
            }
        }
        if (this.gameObject.name == "ending_19(Clone)" | this.gameObject.name == "ending_17(Clone)") {
            // Endings 17 and 19 use their own slot coordinates for members 6 to 10 under the same
            // box. The other endings continue the alternating pattern outward at x -500, 500,
            // -648, 663 and -852.
            if (member_N >= 6) {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                IdolNumbers = Int32.Parse(IDolNumberslist[5]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                Main_controll._child.transform.localPosition = new Vector3(600, 245, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 7) {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                    IdolNumbers = Int32.Parse(IDolNumberslist[6]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                    Main_controll._child.transform.localPosition = new Vector3(600, 245, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 8) {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                        IdolNumbers = Int32.Parse(IDolNumberslist[7]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                        Main_controll._child.transform.localPosition = new Vector3(600, 245, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 9) {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                            IdolNumbers = Int32.Parse(IDolNumberslist[8]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                            Main_controll._child.transform.localPosition = new Vector3(600, 245, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                            if (member_N >= 10) {
                                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                                IdolNumbers = Int32.Parse(IDolNumberslist[9]);
                                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                                Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                                Main_controll._child.transform.localPosition = new Vector3(600, 245, 0);
                                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                            }
                        }
                    }
                }
            }
        } else {
            if (member_N >= 6) {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                IdolNumbers = Int32.Parse(IDolNumberslist[5]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                Main_controll._child.transform.localPosition = new Vector3(-500, 245, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 7) {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                    IdolNumbers = Int32.Parse(IDolNumberslist[6]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                    Main_controll._child.transform.localPosition = new Vector3(500, 245, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 8) {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                        IdolNumbers = Int32.Parse(IDolNumberslist[7]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-648, 245, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 9) {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                            IdolNumbers = Int32.Parse(IDolNumberslist[8]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                            Main_controll._child.transform.localPosition = new Vector3(663, 245, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                            if (member_N >= 10) {
                                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                                IdolNumbers = Int32.Parse(IDolNumberslist[9]);
                                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                                Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                                Main_controll._child.transform.localPosition = new Vector3(-852, 245, 0);
                                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                            }
                        }
                    }
                }
            }
        }


        if (member_N >= 1) {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
            // Same solo substitution as in the other spawners: only the first, centre slot takes
            // the idol chosen for the current week.
            if (schedule_controll_2.solo_check == 1) {
                Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
            } else {
                IdolNumbers = Int32.Parse(IDolNumberslist[0]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            }
            Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
            // The first member is placed at x 0, the middle of the row, so the box offsets set at
            // the top of this method decide where the whole row appears.
            Main_controll._child.transform.localPosition = new Vector3(0, 245, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >= 2) {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                IdolNumbers = Int32.Parse(IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                Main_controll._child.transform.localPosition = new Vector3(-167, 245, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 3) {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                    IdolNumbers = Int32.Parse(IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                    Main_controll._child.transform.localPosition = new Vector3(166, 245, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 4) {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                        IdolNumbers = Int32.Parse(IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-332, 245, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 5) {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                            IdolNumbers = Int32.Parse(IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                            Main_controll._child.transform.localPosition = new Vector3(331, 245, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }

        }
    }
    public void test_btn() {
        // Instantiates the ending_21 prefab under Main_panel at the panel's origin, with the
        // prefab's own scale copied from _child2. Unity names the clone ending_21(Clone), so if
        // the prefab carries this component, its Start runs the ending 21 branch.
        Main_controll._child2 = (GameObject)Resources.Load("ending/prefab/" + "ending_21");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("ending/prefab/" + "ending_21"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = new Vector3(0, 0, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
}
