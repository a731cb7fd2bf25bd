/*
 * Drives the title screen while the loading bar fills from 80 to 100. Start reads the current
 * group's members from PlayerPrefs, and FindBestIdols ranks them by fan count and calls idol_spwan
 * to lay out one prefab per member. lang then shows the localized logo and Check_Update compares a
 * remote version note with Application.version. Start also leaves two timers running: a five-step
 * light blink loop and fan_plus_check, which spawns 71 crowd sprites in rows. btn_tap_to_the_start
 * ends the screen by applying sound settings, switching music and destroying the MAIN object.
 * Placement uses the static Main_controll._child2 (the loaded prefab) and _child (the new
 * instance).
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

public class logo_controll : MonoBehaviour
{

    public Text start, Plz_t;
    /// <summary>
    /// Set only in Awake, and only when no concept string is saved; the value is 0 to 3.
    /// </summary>
    public static int random_idol_dance_N;
    int NumofIdols;
    long IdolFans;
    string IdolFans_str;
    /// <summary>
    /// Filled in member-slot order: member ids here, and in IdolFans_ their truncated fan counts as
    /// strings, index for index.
    /// </summary>
    public List<string> numbers_;
    public List<string> IdolFans_;
    /// <summary>
    /// Fan counts sorted descending, and the member ids in that same rank order; idol_spwan reads
    /// the ids by rank.
    /// </summary>
    public List<long> IDolfan_list;
    public List<string> IDolNumberslist;
    /// <summary>
    /// Fields of the remote note's description split on '/': index 0 is a version, index 1 an
    /// update flag.
    /// </summary>
    string[] Content;
    public GameObject[] logo_;
    public GameObject plz_obj;
    string IdolNumbers;

    public void Awake()
    {
        Producing_controll.concetp_string = PlayerPrefs.GetString("concetp_string");
        // An empty saved string means no concept yet, so a random value 0..3 is drawn; otherwise
        // the static keeps its prior value.
        if (Producing_controll.concetp_string == string.Empty)
        {
            random_idol_dance_N = Random.Range(0, 4);
        }

    }

    /// <summary>
    /// The loading bar steps run as 80 here, 90 inside idol_spwan, 85 after it in FindBestIdols, 87
    /// in lang and 100 in Check_Update.
    /// </summary>
    public void Start()
    {
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N", 0);
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N, 0);
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        MainPlayerprefs.LoadingGage = 80;
        GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
        FindBestIdols();
        lang();
        light_controll_1();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().title_sound();
        plz_obj.SetActive(false);
        // Deactivating and reactivating runs OnDisable/OnEnable on its components, which restarts
        // effects tied to enabling.
        plz_obj.SetActive(true);
        Plz_t.text = string.Format("{0}",text_controll.data[1374][setting_controll.lang_int]);
        // First call after 1 second, then every 0.2 seconds until fan_plus_check cancels itself.
        InvokeRepeating("fan_plus_check", 1f, 0.2f);
        Check_Update();
    }

    /// <summary>
    /// Gets the rank order in three passes. It reads and sorts fan counts, rereads members into
    /// parallel lists, then for each rank value collects every unused member with that count. With
    /// ties the result still lists each member once, e.g. A=500, B=300, C=500 sorts to
    /// [500,500,300]; rank 0 adds A then C, rank 1 finds both used, rank 2 adds B, giving [A,C,B].
    /// </summary>
    public void FindBestIdols()
    {
        Debug.Log("IdolGroup.NowGroup_N " + IdolGroup.NowGroup_N);
        IDolfan_list = new List<long>();
        IDolNumberslist = new List<string>();
        for (int i = 0; i < NumofIdols; i++)
        {
            string numbers = PlayerPrefs.GetString("Idol_Member_Numbers_"+ IdolGroup.NowGroup_N + "_" + i);
            IdolFans_str = PlayerPrefs.GetString("Char_N_" + numbers + "_fan");
            // Counts are stored as strings and parsed as float, then cast to long, which drops any
            // fraction.
            float tempfloat = float.Parse(IdolFans_str);
            IdolFans = (long)tempfloat;
            IDolfan_list.Add(IdolFans);
        }
        IDolfan_list.Sort();
        IDolfan_list.Reverse();

        numbers_ = new List<string>();
        IdolFans_ = new List<string>();

        for (int i = 0; i < NumofIdols; i++)
        {
            string gg = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);
            numbers_.Add(gg);
            string g = PlayerPrefs.GetString("Char_N_" + numbers_[i] + "_fan");
            float tempfloat = float.Parse(g);
            long Value = (long)tempfloat;
            IdolFans_.Add(Value.ToString());
        }
        // Quadratic in NumofIdols, which idol_spwan caps in practice at 10.
        for (int i = 0; i < NumofIdols; i++)
        {
            for (int k = 0; k < NumofIdols; k++)
            {
                if (IDolfan_list[i] == long.Parse(IdolFans_[k]) && !IDolNumberslist.Contains(numbers_[k]))
                {
                    IDolNumberslist.Add(numbers_[k]);
                }
            }

        }
        idol_spwan();
        MainPlayerprefs.LoadingGage = 85;
        GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
       
    }

    /// <summary>
    /// Network check only; with no reachability the bar still reaches 100 and no prompt appears.
    /// CallTime.forecastNodes must already be filled.
    /// </summary>
    public void Check_Update()
    {
        MainPlayerprefs.LoadingGage = 100;
        GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
        if (Application.internetReachability != NetworkReachability.NotReachable)
        {
            string appV = Application.version;
            foreach (XmlNode node in CallTime.forecastNodes)
            {
                string title = node.SelectSingleNode("title").InnerText;
                string description = node.SelectSingleNode("description").InnerText;

                char delimiter = '/';
                // For a description like "2.3.0/1", Content[0] is "2.3.0" and Content[1] is "1".
                Content = description.Split(delimiter);

                if (title == "Notice1_k")
                {
                    // Versions are compared part by part, so "1.10" compares higher than "1.9".
                    if(CompareVersion(Content[0], appV) <= 0)
                    {
                    }
                    // An update prompt appears only when the remote version is newer and the flag
                    // is "1"; flag "0" or an equal or older version does nothing.
                    if (CompareVersion(Content[0], appV) > 0)
                    {
                        if (Content[1] == "1")
                        {
                            SetUpdatePlz();
                        }
                        if (Content[1] == "0")
                        {
                        }
                    }
                }
                
            }
        }
    }

    /// <summary>
    /// Returns the sign of the first differing dot-separated part. Missing parts count as 0, so
    /// "1.2" equals "1.2.0". An unparsable part also counts as 0, since TryParse yields 0 on
    /// failure.
    /// </summary>
    private static int CompareVersion(string a, string b)
    {
        string[] pa = a.Trim().Split('.');
        string[] pb = b.Trim().Split('.');
        for (int i = 0; i < Mathf.Max(pa.Length, pb.Length); i++)
        {
            int x = 0, y = 0;
            if (i < pa.Length) int.TryParse(pa[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out x);
            if (i < pb.Length) int.TryParse(pb[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out y);
            // E.g. "2.4.1" vs "2.4.3": parts 2 and 4 match, then 1.CompareTo(3) is negative, so
            // the first is older.
            if (x != y) return x.CompareTo(y);
        }
        return 0;
    }

    public void SetUpdatePlz()
    {
        GameObject UpdatePlz_;
        GameObject Child = (GameObject)Resources.Load("Prefab/UpdatePlz");
        UpdatePlz_ = (GameObject)Instantiate(Resources.Load("Prefab/UpdatePlz"));
        // SetParent keeps world position by default, altering local values, so the prefab's own
        // local position and scale are copied back afterwards.
        UpdatePlz_.transform.SetParent(this.gameObject.transform);
        UpdatePlz_.transform.localPosition = Child.transform.localPosition;
        UpdatePlz_.transform.localScale = Child.transform.localScale; 
    }

    /// <summary>
    /// Hides every logo, then shows one by the saved language code. "5" and "6" both show logo_[4],
    /// "7" shows logo_[5], and any other code leaves none shown.
    /// </summary>
    public void lang()
    {

        for (int i = 0; i < logo_.Length; i++)
        {
            logo_[i].SetActive(false);
        }
        if (setting_controll.lang_int == "1")
        {
            logo_[0].SetActive(true);
        }
        if (setting_controll.lang_int == "2")
        {
            logo_[1].SetActive(true);
        }
        if (setting_controll.lang_int == "3")
        {
            logo_[2].SetActive(true);
        }
        if (setting_controll.lang_int == "4")
        {
            logo_[3].SetActive(true);
        }
        if (setting_controll.lang_int == "5")
        {
            logo_[4].SetActive(true);
        }
        if (setting_controll.lang_int == "6")
        {
            logo_[4].SetActive(true);
        }
        if (setting_controll.lang_int == "7")
        {
            logo_[5].SetActive(true);
        }
        MainPlayerprefs.LoadingGage = 87;
        GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
    }
    /// <summary>
    /// Picks one of two animations at random and plays it on every child of fan_box, so all fans
    /// move in sync.
    /// </summary>
    public void fan_controll()
    {

        int Fan_ = Random.Range(0, 2);
        if (Fan_ == 0)
        {
            foreach (Transform fan in GameObject.Find("fan_box").transform)
            {
                fan.GetComponent<Animator>().Play("fan_motion_10");
            }
        }
        if(Fan_ == 1)
        {
            foreach (Transform fan in GameObject.Find("fan_box").transform)
            {
                fan.GetComponent<Animator>().Play("fan_motion_11");
            }
        }

    }
    /// <summary>
    /// Two placeholder figures; one is shown at random while Tutorial_N is 0 instead of the group's
    /// members.
    /// </summary>
    public GameObject[] dummy = new GameObject[2];
    public void idol_spwan()
    {
        dummy[0].SetActive(false);
        dummy[1].SetActive(false);

        // While Tutorial_N is 0 no member prefabs are created.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            int FirstIdol = UnityEngine.Random.Range(0, 2);
            if (FirstIdol == 0)
            {
                dummy[0].SetActive(true);
            }
            if (FirstIdol == 1)
            {
                dummy[1].SetActive(true);
            }
        }

        // Counts outside 1 to 10 match no branch and leave both folders where they were.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            //--------------------------------  인원수에 따른 패널 포지션
            if (NumofIdols == 1 | NumofIdols == 3)
            {
                GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 82f, 0);
            }
            if (NumofIdols == 2)
            {
                GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106, 82f, 0);
                GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(106, 82f, 0);
            }
            if (NumofIdols == 5 | NumofIdols == 7 | NumofIdols == 9)
            {
                GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106f, 35f, 0);
                GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
            }
            if (NumofIdols == 4 | NumofIdols == 6 | NumofIdols == 8 | NumofIdols == 10)
            {
                GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(0f, 35f, 0f);
                GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
            }
            //--------------------------------  인원수에 따른 패널 포지션

            if (NumofIdols >= 6)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                // The member id follows the slash in the object name; IDolNumberslist must hold at
                // least NumofIdols ids.
                IdolNumbers = IDolNumberslist[5];
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(210f, 244f, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (NumofIdols >= 7)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = IDolNumberslist[6];
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-410f, 244f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (NumofIdols >= 8)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = IDolNumberslist[7];
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(410f, 244f, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (NumofIdols >= 9)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = IDolNumberslist[8];
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(-610f, 244f, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                            if (NumofIdols >= 10)
                            {
                                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                                IdolNumbers = IDolNumberslist[9];
                                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                                Main_controll._child.transform.localPosition = new Vector3(610f, 244f, 0);
                                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                            }
                        }
                    }
                }
            }
            if (NumofIdols >= 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                // In solo mode the first slot shows the idol chosen for the current week instead
                // of the top-ranked one; what_week_int must be at least 1 to index
                // choice_N_Idol_N.
                if (schedule_controll_2.solo_check == 1)
                {
                    Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
                }
                else
                {
                    IdolNumbers = IDolNumberslist[0];
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                }

                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(0, 88f, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (NumofIdols >= 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = IDolNumberslist[1];
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-210f, 88f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (NumofIdols >= 3)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = IDolNumberslist[2];
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(210f, 88f, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (NumofIdols >= 4)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = IDolNumberslist[3];
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(0, 244f, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                            if (NumofIdols >= 5)
                            {
                                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                                IdolNumbers = IDolNumberslist[4];
                                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                                Main_controll._child.transform.localPosition = new Vector3(-210f, 244f, 0);
                                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                            }
                        }
                    }
                }
            }
        }
        // Set even in the tutorial branch, then lowered to 85 by FindBestIdols once this returns.
        MainPlayerprefs.LoadingGage = 90;
        GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
    }

    public float randomX, randomY;
    /// <summary>
    /// Number of crowd sprites spawned so far; it selects the row in fan_position and stops the
    /// spawning at 71.
    /// </summary>
    int FanN;
    public void fan_position()
    {
        randomX = Random.Range(-900.0f, 900.0f);
        randomX = Random.Range(-900.0f, 900.0f);


        // Rows sit 70 units apart: FanN 1-10 at y -300, 11-20 at -370, 21-30 at -440, 31-40 at
        // -510, 41-50 at -580 and 51-70 at -650. FanN 71 matches no band, so it keeps the previous
        // -650.
        if (FanN >= 0 && FanN <= 10)
        {
            randomY = -300.0f;
        }
        if (FanN > 10 && FanN <= 20)
        {
            randomY = -370.0f;
        }
        if (FanN > 20 && FanN <= 30)
        {
            randomY = -440.0f;
        }
        if (FanN > 30 && FanN <= 40)
        {
            randomY = -510.0f;
        }
        if (FanN > 40 && FanN <= 50)
        {
            randomY = -580.0f;
        }
        if (FanN > 50 && FanN <= 70)
        {
            randomY = -650.0f;
        }
        // Each fan gets a random x within ±900 on its row, parented under Down_fan with the
        // prefab's scale.
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1_1");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1_1"));
        Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
        Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


    }

    /// <summary>
    /// The five checks run in sequence on every tick, each spawning one fan while FanN is within
    /// its limit. From FanN 0 one tick spawns 5 (0 to 5), from 11 it spawns 4, from 21 three, from
    /// 31 two, and from 41 one. Because the last check stops at 70, FanN ends at exactly 71 after
    /// 71 spawns.
    /// </summary>
    public void fan_plus_check()
    {
        if (FanN <= 10)
        {
            FanN = FanN + 1;
            fan_position();
        }
        if (FanN <= 20)
        {
            FanN = FanN + 1;
            fan_position();
        }
        if (FanN <= 30)
        {
            FanN = FanN + 1;
            fan_position();
        }
        if (FanN <= 40)
        {
            FanN = FanN + 1;
            fan_position();
        }
        if (FanN <= 70)
        {
            FanN = FanN + 1;
            fan_position();
        }
        // Once all 71 fans exist they switch to one shared animation and the repeating timer ends.
        if (FanN == 71)
        {
            foreach (Transform fan in GameObject.Find("Down_fan").transform)
            {
                fan.GetComponent<Animator>().Play("fan_motion_10");
            }
            CancelInvoke("fan_plus_check");
        }
    }
    public GameObject[] light;
    /// <summary>
    /// A blink loop of five 0.5-second states, which lasts 2.5 seconds per cycle: first only,
    /// second only, none, both, none. Each state schedules the next and step 5 restarts step 1, so
    /// the loop runs until this component stops.
    /// </summary>
    public void light_controll_1()
    {
        light[0].SetActive(true);
        light[1].SetActive(false);
        Invoke("light_controll_2", 0.5f);
    }
    public void light_controll_2()
    {
        light[0].SetActive(false);
        light[1].SetActive(true);
        Invoke("light_controll_3", 0.5f);
    }
    public void light_controll_3()
    {
        light[0].SetActive(false);
        light[1].SetActive(false);
        Invoke("light_controll_4", 0.5f);
    }
    public void light_controll_4()
    {
        light[0].SetActive(true);
        light[1].SetActive(true);
        Invoke("light_controll_5", 0.5f);
    }
    public void light_controll_5()
    {
        light[0].SetActive(false);
        light[1].SetActive(false);
        Invoke("light_controll_1", 0.5f);
    }
    public GameObject[] sound_cont = new GameObject[4];
    /// <summary>
    /// Ends the title screen. It optionally opens broa_opening, refreshes weather text, moves a
    /// leftover hair-event popup, recolors the camera and shows a banner. It then applies the sound
    /// setting, re-enables events, starts the main song and destroys MAIN.
    /// </summary>
    public void btn_tap_to_the_start()
    {
        broa_opening.pdu_finish = PlayerPrefs.GetInt("pdu_finish");
        // pdu_finish is 0 when the key is missing, so the opening prefab appears only after a
        // value of 1 was saved.
        if (broa_opening.pdu_finish == 1)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/broa_opening");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/broa_opening"));
            Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            
        }
        

        GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();
        // The Unity object converts to false when nothing is found, so the move only happens when
        // that clone exists.
        if (GameObject.Find("event_get_hair(Clone)"))
        {
            GameObject.Find("event_get_hair(Clone)").GetComponent<RectTransform>().localPosition = new Vector3(-1244, -626, 0);
        }
      
        GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(255, 191, 15, 255);
        GameObject.Find("PlugInCONT").GetComponent<PlugIn_controller>().Show_BannerAds();


        // Unlike the logo screen, all four sound_cont objects are activated here; the lines after
        // these branches activate them again for any sound_int value.
        if (setting_controll.sound_int == 0)
        {
            Invoke("sound_on", 2.0f);
            sound_cont[0].SetActive(true);
            sound_cont[1].SetActive(true);
            sound_cont[2].SetActive(true);
            sound_cont[3].SetActive(true);
            GameObject.Find("BGM_cont").GetComponent<AudioSource>().volume = 1;
            GameObject.Find("Effect_sound").GetComponent<AudioSource>().volume = 1;
            GameObject.Find("Extra_sound").GetComponent<AudioSource>().volume = 1;
            GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().volume = 1;
            GameObject.Find("BGM_cont").GetComponent<AudioSource>().mute = false;
            GameObject.Find("Effect_sound").GetComponent<AudioSource>().mute = false;
            GameObject.Find("Extra_sound").GetComponent<AudioSource>().mute = false;
            GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().mute = false;
        }
        if (setting_controll.sound_int == 1)
        {
            sound_cont[0].SetActive(true);
            sound_cont[1].SetActive(true);
            sound_cont[2].SetActive(true);
            sound_cont[3].SetActive(true);
            GameObject.Find("BGM_cont").GetComponent<AudioSource>().volume = 0;
            GameObject.Find("Effect_sound").GetComponent<AudioSource>().volume = 0;
            GameObject.Find("Extra_sound").GetComponent<AudioSource>().volume = 0;
            GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().volume = 0;
            GameObject.Find("BGM_cont").GetComponent<AudioSource>().mute = true;
            GameObject.Find("Effect_sound").GetComponent<AudioSource>().mute = true;
            GameObject.Find("Extra_sound").GetComponent<AudioSource>().mute = true;
            GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().mute = true;
        }
        sound_cont[0].SetActive(true);
        sound_cont[1].SetActive(true);
        sound_cont[2].SetActive(true);
        sound_cont[3].SetActive(true);
        // Reverses the NoEventTrue call made by the company logo screen.
        Event_controller.NoEventFalse();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();
        // GameObject.Find only matches an active object; Destroy takes effect at the end of the
        // frame, after this method has finished.
        Destroy(GameObject.Find("MAIN"));
    }
}
