/*
 * Runs a four-sport mini-game through up to three stages, then pays rewards and records a medal.
 * AhYukDae_Select.Sports_N picks the sport: 0 running, 1 archery, 2 hurdles, 3 ssireum. Start
 * builds the scene, and StartCountDown drives a one-second Invoke chain into Game_Start. GameBtn
 * routes each tap to the active sport, and the Game_Finish_* methods end a stage and offer either
 * NextBtn (next stage or rematch) or the reward path GameEnd_Btn → SetIdolsMedal →
 * RewardPanelExitBtn. State is shared through static fields and through PlayerPrefs keys suffixed
 * with the group or idol number, and Stage_Lv, Draw and RankReult carry each outcome forward.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class AhYukDae : MonoBehaviour
{
    /// <summary>
    /// Sizes the per-round archery score arrays at five slots each, matching the five passes of
    /// Archery_SetBar, and sets the default speeds. HurdleGameSpeed is the base to which
    /// FixedUpdate adds a per-stage bonus.
    /// </summary>
    static AhYukDae()
    {
        Archery_EnemyScore = new int[5];
        Archery_MeScore = new int[5];
        HurdleGameSpeed = 1.4f;
        RaceGameSpeed = 1.5f;
    }

    // Use this for initialization
    void Start()
    {
        // Shop popups left in the scene are destroyed by their clone names before the mini-game
        // draws. Unity's implicit bool on GameObject makes each check false when Find returns
        // nothing.
        if (GameObject.Find("cash_sell_itempackage(Clone)"))
        {
            Destroy(GameObject.Find("cash_sell_itempackage(Clone)"));
        }

		if (GameObject.Find("cash_sell(Clone)"))
		{
			Destroy(GameObject.Find("cash_sell(Clone)"));
		}

        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // Both calls go through the scene's BGM_cont object, so that object must exist and be
        // active for Start to get past this point.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().title_sound();

        //언어세팅
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        //인트로 텍스트 세팅 시작
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // The ad-buff flag only moves the four decorations: a value of 0 puts them at y 1612.9,
        // any other value at y 1902. The x positions are the same in both cases.
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
        if (shop_controll.BUFF_AD == 0)
        {
            deco[0].GetComponent<Transform>().localPosition = new Vector3(-695.29f, 1612.9f, 0);
            deco[1].GetComponent<Transform>().localPosition = new Vector3(-165.88f, 1612.9f, 0);
            deco[2].GetComponent<Transform>().localPosition = new Vector3(363.53f, 1612.9f, 0);
            deco[3].GetComponent<Transform>().localPosition = new Vector3(892.94f, 1612.9f, 0);
        }
        else
        {
            deco[0].GetComponent<Transform>().localPosition = new Vector3(-695.29f, 1902f, 0);
            deco[1].GetComponent<Transform>().localPosition = new Vector3(-165.88f, 1902f, 0);
            deco[2].GetComponent<Transform>().localPosition = new Vector3(363.53f, 1902f, 0);
            deco[3].GetComponent<Transform>().localPosition = new Vector3(892.94f, 1902f, 0);
        }
        // Marks this mini-game as the active screen for Main_controll. GameEnd_Btn later switches
        // the name to the result screen and RewardPanelExitBtn clears it.
        Main_controll.GameOBJ_name = "AhYukDae";
        // Both labels take their text from localized rows of text_controll.data, indexed by the
        // language code set above, so lang_int must already be loaded.
        next_text.text = (string)text_controll.data[164][setting_controll.lang_int];
        result_text.text = (string)text_controll.data[520][setting_controll.lang_int];
        // Rewards start at zero. Only a stage-3 win or any loss assigns them before ResultReward
        // reads them.
        RewardGem = 0;
        RewardCompanyEXP = 0;
        RewardFan = 0;
        RewardPassion = 0;
        GroupName = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
        // A run always begins at stage 1. SetStage_t reads Stage_Lv, so it has to follow this
        // assignment.
        Stage_Lv = 1;
        SetStage_t();
        Playing_RaceNow = false;
        Hurdle_start = false;
        RaceMoveStart = false;//달리기
        // Starting from 3, the chain shows 3, 2, 1 and then row 294, one second apart, so
        // Game_Start runs about four seconds after Start.
        CountDown_int = 3;

		if (AhYukDae_Select.Sports_N == 3) // 씨름
        {
            SsireumStageLv = 1;
        }
        // The order matters. GetAllFanAverage needs NumofIdols and sets GroupRank for the fan
        // images. SetGround places the sport and its competitors, and StartCountDown only
        // schedules Invokes, so play begins after Start returns.
        GetAllFanAverage();
        SetCheeringIdols();
        SetGround();
        StartCountDown();
        // Every dummy is hidden first because dummy_spwan only activates. Afterwards exactly one
        // dummy from each pair is visible.
        for (int i = 0; i < _dummy.Length; i++)
        {
            _dummy[i].SetActive(false);
        }
        dummy_spwan();
        // These score resets run after SetGround and StartCountDown have been called. Play still
        // has not started, because Game_Start only runs from the countdown's Invoke chain.
        Ah_Enemy_Idol.AllScore = 0;
        AhYukDaeBarPoint.AllScore = 0;
        ArcheryStageLv = 0;
        SsireumStageLv = 1;
        Ssireum_Me_score = 0;
        Ssireum_Enemy_score = 0;
    }
    /// <summary>
    /// For each of four slots, draws 0 or 1 with integer Random.Range(0, 2), whose upper bound is
    /// excluded, and activates _dummy[k] or _dummy[k + 4]. Example: draws 0, 1, 1, 0 show dummies
    /// 0, 5, 6 and 3. _dummy needs at least eight entries, and nothing is hidden here.
    /// </summary>
    public void dummy_spwan()
    {
        int Dummy_num = Random.Range(0, 2);
        if (Dummy_num == 0)
        {
            _dummy[0].SetActive(true);
        }
        if (Dummy_num == 1)
        {
            _dummy[4].SetActive(true);
        }
        int Dummy_num_2 = Random.Range(0, 2);
        if (Dummy_num_2 == 0)
        {
            _dummy[1].SetActive(true);
        }
        if (Dummy_num_2 == 1)
        {
            _dummy[5].SetActive(true);
        }
        int Dummy_num_3 = Random.Range(0, 2);
        if (Dummy_num_3 == 0)
        {
            _dummy[2].SetActive(true);
        }
        if (Dummy_num_3 == 1)
        {
            _dummy[6].SetActive(true);
        }
        int Dummy_num_4 = Random.Range(0, 2);
        if (Dummy_num_4 == 0)
        {
            _dummy[3].SetActive(true);
        }
        if (Dummy_num_4 == 1)
        {
            _dummy[7].SetActive(true);
        }
    }
    /// <summary>
    /// Builds the scoreboard line from the group name, the competing idol's name and two
    /// independent draws from rows 317-328, since Random.Range(0, 12) gives 0-11. The two draws can
    /// land on the same row. SetGround repeats this every 9 seconds for running, hurdles and
    /// ssireum.
    /// </summary>
    public void SetLED_t()
    {
        int SportName_int = Random.Range(0, 12);
        int Stage_int = Random.Range(0, 12);
        LED_t.text = $"{GroupName} {(string)text_controll.data[317 + Stage_int][setting_controll.lang_int]}! {AhYukDae_Select.SelecetedIdol_Name} {(string)text_controll.data[317 + SportName_int][setting_controll.lang_int]}!";
    }
    /// <summary>
    /// Sets SportName from rows 593-596 by Sports_N and writes it above the stage label from rows
    /// 739-741. A Stage_Lv outside 1-3 leaves Stage_t unchanged, and a Sports_N outside 0-3 keeps
    /// the previous SportName.
    /// </summary>
    public void SetStage_t()
    {
        if (AhYukDae_Select.Sports_N == 0) // 달리기
        {
            SportName = (string)text_controll.data[593][setting_controll.lang_int];
        }
        if (AhYukDae_Select.Sports_N == 1) // 활쏘기
        {
            SportName = (string)text_controll.data[594][setting_controll.lang_int];
        }
        if (AhYukDae_Select.Sports_N == 2) // 허들
        {
            SportName = (string)text_controll.data[595][setting_controll.lang_int];
        }
        if (AhYukDae_Select.Sports_N == 3) // 씨름
        {
            SportName = (string)text_controll.data[596][setting_controll.lang_int];
        }
        if (Stage_Lv == 1)
        {
            Stage_t.text = $"{SportName}\n{(string)text_controll.data[739][setting_controll.lang_int]}";
        }
        if (Stage_Lv == 2)
        {
            Stage_t.text = $"{SportName}\n{(string)text_controll.data[740][setting_controll.lang_int]}";
        }
        if (Stage_Lv == 3)
        {
            Stage_t.text = $"{SportName}\n{(string)text_controll.data[741][setting_controll.lang_int]}";
        }
    }
    /// <summary>
    /// Sums each member's fan count and averages it into a rank letter. Each count is stored in
    /// PlayerPrefs as a string, parsed as float and truncated to long. Example: 1500.7 and 800 fans
    /// sum to 2300 and average 1150, giving "d". NumofIdols must be above zero, since long division
    /// by zero throws. setIdolsinOffice.Idol_Numbers needs at least NumofIdols entries.
    /// </summary>
    public void GetAllFanAverage()
    {
        long sumFans = 0;
        float fansInt;
        for (int i = 0; i < NumofIdols; i++)
        {
            string SetNum = setIdolsinOffice.Idol_Numbers[i];
            string Fans = PlayerPrefs.GetString("Char_N_" + SetNum + "_fan");
            float fanNum = float.Parse(Fans);
            sumFans = sumFans + (long)fanNum;
        }
        // This is long division, so any fraction is dropped before the value becomes a float. For
        // example, 2301 over two members gives 1150, not 1150.5.
        fansInt = sumFans / NumofIdols;
        // The average is saved per group under the current group number before the rank is worked
        // out.
        PlayerPrefs.SetString("AllFanAverage_" + IdolGroup.NowGroup_N, fansInt.ToString());
        // Each band is half-open, [low, high): 999 gives "f" and 1000 gives "d". A negative
        // average matches no band and leaves GroupRank as it was.
        if (fansInt >= 0 && fansInt < 1000)
        {
            GroupRank = "f";
        }
        if (fansInt >= 1000 && fansInt < 30000)
        {
            GroupRank = "d";
        }
        if (fansInt >= 30000 && fansInt < 200000)
        {
            GroupRank = "c";
        }
        if (fansInt >= 200000 && fansInt < 3000000)
        {
            GroupRank = "b";
        }
        if (fansInt >= 3000000 && fansInt < 20000000)
        {
            GroupRank = "a";
        }
        if (fansInt >= 20000000 && fansInt < 200000000)
        {
            GroupRank = "s";
        }
        if (fansInt >= 200000000 && fansInt < 2000000000)
        {
            GroupRank = "ss";
        }
        if (fansInt >= 2000000000)
        {
            GroupRank = "p";
        }
        // SetFansImg reads GroupRank, so this call has to stay after the banding.
        SetFansImg();
    }
    /// <summary>
    /// Paints the crowd in two passes. First, all nine fan images get random colours from
    /// color_array that differ from the competing idol's colour. Then Rank_times of them are
    /// repainted in that colour, each pick skipping images already in it, so exactly Rank_times
    /// supporters show. Example: rank "c" gives 3 supporter-coloured fans and 6 others. color_array
    /// needs ten entries and Fan_img nine.
    /// </summary>
    public void SetFansImg()
    {
        for (int i = 0; i < 9; i++)
        {
            OtherColor = false;
            while (!OtherColor)
            {
                int numColor = Random.Range(0, 10);
                // The draw repeats until it gives a colour other than the idol's. No fan therefore
                // starts in the idol's colour, which is what makes the second pass count
                // correctly.
                if (color_array[numColor] != AhYukDae_Select.Color)
                {
                    Fan_img[i].sprite = Resources.Load<Sprite>("AhyukDae/16_fan_" + color_array[numColor]);
                    OtherColor = true;
                }
            }
        }
        // Rank letters map to 1-8 in the order f, d, c, b, a, s, ss, p. With nine images, even "p"
        // leaves one fan in another colour. An unknown letter keeps the previous Rank_times.
        if (GroupRank == "f")
        {
            Rank_times = 1;
        }
        if (GroupRank == "d")
        {
            Rank_times = 2;
        }
        if (GroupRank == "c")
        {
            Rank_times = 3;
        }
        if (GroupRank == "b")
        {
            Rank_times = 4;
        }
        if (GroupRank == "a")
        {
            Rank_times = 5;
        }
        if (GroupRank == "s")
        {
            Rank_times = 6;
        }
        if (GroupRank == "ss")
        {
            Rank_times = 7;
        }
        if (GroupRank == "p")
        {
            Rank_times = 8;
        }
        // Each repaint retries until it hits an image not yet in the idol's colour. At most 8 of 9
        // are ever repainted, so such an image always remains.
        for (int i = 0; i < Rank_times; i++)
        {
            OtherImg = false;
            while (!OtherImg)
            {
                int numImg = Random.Range(0, 9);
                // Compares against the sprite loaded from the idol-colour path, the same path used
                // to paint it. This is how an already repainted image is recognised.
                if (Fan_img[numImg].sprite != Resources.Load<Sprite>("AhyukDae/16_fan_" + AhYukDae_Select.Color))
                {
                    Fan_img[numImg].sprite = Resources.Load<Sprite>("AhyukDae/16_fan_" + AhYukDae_Select.Color);
                    OtherImg = true;
                }
            }
        }
    }
    /// <summary>
    /// Instantiates one cheering prefab for each group member except the competing idol, so
    /// NumofIdols - 1 figures are placed. Each is parented under CheeringParent and named
    /// "Cheering/" plus the idol number. The row's starting x is (NumofIdols - 2) * -100, for
    /// example -200 with four members, at y -367.
    /// </summary>
    public void SetCheeringIdols()
    {
        int MemberNum;
        GameObject _obj;
        GameObject setObj;
        for (int i = 0; i < NumofIdols; i++)
        {
            MemberNum = i;
            string SetNum = setIdolsinOffice.Idol_Numbers[MemberNum];
            // Members are compared by idol number string, so the competing idol is left out of the
            // crowd.
            if (AhYukDae_Select.SelectedIdol_Numbers != SetNum)
            {
                _obj = (GameObject)Resources.Load("Prefab/AhYukDae/Ah_CheeringMember");
                setObj = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/Ah_CheeringMember"));
                setObj.transform.SetParent(CheeringParent.transform);
                // SetParent keeps world scale by default, so the prefab's own localScale is copied
                // back after parenting. The same pattern recurs for every instantiated object in
                // this class.
                setObj.transform.localScale = _obj.transform.localScale;
                setObj.name = "Cheering/" + SetNum;
                CheeringPlusX = 200f;
                setObj.transform.localPosition = new Vector3((NumofIdols - 2) * -100 + a * CheeringPlusX, -367, 0);//정렬
                a++;
            }
        }
    }
    /// <summary>
    /// Lays 11 lane dividers along each running lane at x = 2057 * i, covering 0 to 20570 in the
    /// lane's local space. That runs past the finish markers RaceGame places near x 20000. As
    /// children of Moving_Race, the dividers scroll with the lanes in FixedUpdate.
    /// </summary>
    public void InstantParting()
    {
        for (int i = 0; i < 11; i++)
        {
            GameObject _obj;
            GameObject setObj;

            _obj = (GameObject)Resources.Load("Prefab/AhYukDae/parting");
            setObj = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/parting"));
            setObj.transform.SetParent(Moving_Race[0].transform);
            // The two lanes differ only in y, 41 for the opponent's lane and -334 for the
            // player's, so their dividers line up.
            setObj.transform.localPosition = new Vector3(2057 * i, 41, 0);//정렬
            setObj.transform.localScale = _obj.transform.localScale;

            GameObject _obj2;
            GameObject setObj2;

            _obj2 = (GameObject)Resources.Load("Prefab/AhYukDae/parting");
            setObj2 = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/parting"));
            setObj2.transform.SetParent(Moving_Race[1].transform);
            setObj2.transform.localPosition = new Vector3(2057 * i, -334, 0);//정렬
            setObj2.transform.localScale = _obj2.transform.localScale;
        }
    }
    /// <summary>
    /// Activates only the chosen sport's ground and scoreboard, then starts that sport's one-time
    /// or timed work. Running places its dividers and finish lines once, hurdles start HurdleGame
    /// every second, and archery and ssireum pick an opponent name. SetGamers runs last, after the
    /// ground objects are active. A Sports_N outside 0-3 activates nothing but still calls
    /// SetGamers.
    /// </summary>
    public void SetGround()
    {
        if (AhYukDae_Select.Sports_N == 0) // 달리기
        {
            race_obj.SetActive(true);
            archery_obj.SetActive(false);
            Hurdle_obj.SetActive(false);
            Ssireum_obj.SetActive(false);
            LED_t.transform.parent.gameObject.SetActive(true);
            InvokeRepeating("SetLED_t", 0, 9);
            Archery_LED.SetActive(false);
            bar.SetActive(false);
            Race_start = true;
            InstantParting();
            RaceGame();
        }
        if (AhYukDae_Select.Sports_N == 1) // 활쏘기
        {
            race_obj.SetActive(false);
            archery_obj.SetActive(true);
            Hurdle_obj.SetActive(false);
            Ssireum_obj.SetActive(false);
            Me_Name_t.text = string.Format(AhYukDae_Select.SelecetedIdol_Name);
            SetEnemyName_Rnadom();
            LED_t.transform.parent.gameObject.SetActive(false);
            Archery_LED.SetActive(true);
            bar.SetActive(true);
            Arhery_start = true;
        }
        if (AhYukDae_Select.Sports_N == 2) // 허들
        {
            race_obj.SetActive(false);
            archery_obj.SetActive(false);
            Hurdle_obj.SetActive(true);
            Ssireum_obj.SetActive(false);
            LED_t.transform.parent.gameObject.SetActive(true);
            InvokeRepeating("SetLED_t", 0, 9);
            Archery_LED.SetActive(false);
            bar.SetActive(false);
            Hurdle_firstInstant = 0;
            NumofHurdles = 0;
            // HurdleGame starts at once and repeats every second, so the first hurdle pairs exist
            // before the four-second countdown ends.
            InvokeRepeating("HurdleGame", 0, 1);
        }
        if (AhYukDae_Select.Sports_N == 3) // 씨름
        {
            race_obj.SetActive(false);
            archery_obj.SetActive(false);
            Hurdle_obj.SetActive(false);
            Ssireum_obj.SetActive(true);
            Ssireumme_name.text = string.Format(AhYukDae_Select.SelecetedIdol_Name);
            SetEnemyName_Rnadom();
            LED_t.transform.parent.gameObject.SetActive(true);
            InvokeRepeating("SetLED_t", 0, 9);
            Archery_LED.SetActive(false);
            bar.SetActive(false);
            Ssireum_start = true;
        }
        SetGamers();
    }
    /// <summary>
    /// Places the two competitors. Running and hurdles instantiate the player into lane 1 and reuse
    /// the scene object named "Ah_Enemy_Idol" in place. Archery and ssireum instantiate both
    /// prefabs and look them up by their "(Clone)" names. The cached _AhYukDae_MeIdol and
    /// _Ah_Enemy_Idol references are what the shooting, turn and ssireum methods use later. Lookups
    /// are by name, so if several clones existed, Find could return any of them.
    /// </summary>
    public void SetGamers()
    {
        if (AhYukDae_Select.Sports_N == 0) // 달리기
        {
            Me_Idol_r = (GameObject)Resources.Load("Prefab/AhYukDae/Ah_Me_Idol");
            Me_Idol = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/Ah_Me_Idol"));
            Me_Idol.transform.SetParent(Moving_Race[1].transform);
            Me_Idol.transform.localPosition = new Vector3(-736, -297, 0);//정렬
            Me_Idol.transform.localScale = Me_Idol_r.transform.localScale;
            Me_Idol.transform.localRotation = new Quaternion(0, 0, 0, 0);
            _AhYukDae_MeIdol = GameObject.Find("Ah_Me_Idol(Clone)").GetComponent<AhYukDae_MeIdol>();

            // For running and hurdles the opponent is found by its plain scene name, not a clone
            // name, and is only repositioned to the lane start at x -736.
            _Ah_Enemy_Idol = GameObject.Find("Ah_Enemy_Idol").GetComponent<Ah_Enemy_Idol>();
            _Ah_Enemy_Idol.set_MeImg();
            Enemy_Idol = GameObject.Find("Ah_Enemy_Idol");
            Enemy_Idol.transform.localPosition = new Vector3(-736, 77, 0);//정렬
            Enemy_Idol.GetComponent<Ah_Enemy_Idol>().RunningStartAnim();
        }
        if (AhYukDae_Select.Sports_N == 1) // 활쏘기
        {
            Enemy_Idol_r = (GameObject)Resources.Load("Prefab/AhYukDae/Ah_Enemy_Idol");
            Enemy_Idol = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/Ah_Enemy_Idol"));
            Enemy_Idol.transform.SetParent(Target_IdolParent[0].transform);
            Enemy_Idol.transform.localPosition = new Vector3(-736, 77, 0);//정렬
            Enemy_Idol.transform.localScale = Enemy_Idol_r.transform.localScale;
            Enemy_Idol.transform.localRotation = new Quaternion(0, 0, 0, 0);

            Me_Idol_r = (GameObject)Resources.Load("Prefab/AhYukDae/Ah_Me_Idol");
            Me_Idol = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/Ah_Me_Idol"));
            Me_Idol.transform.SetParent(Target_IdolParent[1].transform);
            Me_Idol.transform.localPosition = new Vector3(-736, -297, 0);//정렬
            Me_Idol.transform.localScale = Me_Idol_r.transform.localScale;
            Me_Idol.transform.localRotation = new Quaternion(0, 0, 0, 0);
            _AhYukDae_MeIdol = GameObject.Find("Ah_Me_Idol(Clone)").GetComponent<AhYukDae_MeIdol>();

            // Archery targets are parented under Target_IdolParent, one per side. Archery_SetBar
            // then clears the score slots before the first turn.
            _Ah_Enemy_Idol = GameObject.Find("Ah_Enemy_Idol(Clone)").GetComponent<Ah_Enemy_Idol>();
            _Ah_Enemy_Idol.set_MeImg();
            Archery_SetBar();
        }
        if (AhYukDae_Select.Sports_N == 2) // 허들
        {
            Me_Idol_r = (GameObject)Resources.Load("Prefab/AhYukDae/Ah_Me_Idol");
            Me_Idol = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/Ah_Me_Idol"));
            Me_Idol.transform.SetParent(Moving_Hurdle[1].transform);
            Me_Idol.transform.localPosition = new Vector3(-736, -297, 0);//정렬
            Me_Idol.transform.localScale = Me_Idol_r.transform.localScale;
            Me_Idol.transform.localRotation = new Quaternion(0, 0, 0, 0);
            _AhYukDae_MeIdol = GameObject.Find("Ah_Me_Idol(Clone)").GetComponent<AhYukDae_MeIdol>();

            _Ah_Enemy_Idol = GameObject.Find("Ah_Enemy_Idol").GetComponent<Ah_Enemy_Idol>();
            _Ah_Enemy_Idol.set_MeImg();
            Enemy_Idol = GameObject.Find("Ah_Enemy_Idol");
            Enemy_Idol.transform.localPosition = new Vector3(-736, 77, 0);//정렬
            Enemy_Idol.GetComponent<Ah_Enemy_Idol>().RunningStartAnim();
        }
        if (AhYukDae_Select.Sports_N == 3) // 씨름
        {
            Enemy_Idol_r = (GameObject)Resources.Load("Prefab/AhYukDae/Ah_Enemy_Idol");
            Enemy_Idol = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/Ah_Enemy_Idol"));
            Enemy_Idol.transform.SetParent(GamerPresents[0].transform);
            Enemy_Idol.transform.localPosition = new Vector3(-325, 122.2f, 0);//정렬
            Enemy_Idol.transform.localScale = Enemy_Idol_r.transform.localScale;
            Enemy_Idol.transform.localRotation = new Quaternion(0, 0, 0, 0);

            Me_Idol_r = (GameObject)Resources.Load("Prefab/AhYukDae/Ah_Me_Idol");
            Me_Idol = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/Ah_Me_Idol"));
            Me_Idol.transform.SetParent(GamerPresents[1].transform);
            Me_Idol.transform.localPosition = new Vector3(325, 122.2f, 0);//정렬
            Me_Idol.transform.localScale = Me_Idol_r.transform.localScale;
            Me_Idol.transform.localRotation = new Quaternion(0, 180, 0, 0);
            _AhYukDae_MeIdol = GameObject.Find("Ah_Me_Idol(Clone)").GetComponent<AhYukDae_MeIdol>();

            _Ah_Enemy_Idol = GameObject.Find("Ah_Enemy_Idol(Clone)").GetComponent<Ah_Enemy_Idol>();
            _Ah_Enemy_Idol.set_MeImg();
            // Both idols start their ssireum stance here. SetSsireum_First repeats the same two
            // calls at the start of each later round.
            Enemy_Idol.GetComponent<Ah_Enemy_Idol>().SetSsireum_Anim();
            Me_Idol.GetComponent<AhYukDae_MeIdol>().SetSsireum_Anim();
        }
    }
    /// <summary>
    /// Hides all five score slots for both sides and both result labels, and zeroes the five-slot
    /// score arrays. SetBarSpeed on the bar point runs on every pass, so it is called five times
    /// per call. This runs when the ground is set, at each stage start in Game_Start, and from
    /// NextBtn.
    /// </summary>
    public void Archery_SetBar()
    {
        for (int i = 0; i < 5; i++)
        {
            Enemy_Score[i].gameObject.SetActive(false);
            Me_Score[i].gameObject.SetActive(false);
            Me_Score[i].gameObject.SetActive(false);
            EnemyResult_t.gameObject.SetActive(false);
            Me_Result_t.gameObject.SetActive(false);
            Archery_EnemyScore[i] = 0;
            Archery_MeScore[i] = 0;
            Bar_Point.GetComponent<AhYukDaeBarPoint>().SetBarSpeed();
        }
    }
    /// <summary>
    /// Opens the opponent's turn. It clears MeShoot_b so GameBtn ignores taps, freezes the bar
    /// marker's Animator, shows the opponent's turn marker, starts the opponent's shot and greys
    /// the button. MeShoot reverses each of these steps.
    /// </summary>
    public void EnemyShoot()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().shoot();
        MeShoot_b = false;
        Bar_Point.GetComponent<Animator>().enabled = false;
        _Ah_Enemy_Idol.Trun.SetActive(true);
        _AhYukDae_MeIdol.Trun.SetActive(false);
        _Ah_Enemy_Idol.ArcheryShoot();
        Btn_img.GetComponent<Image>().color = Color.gray;
    }
    /// <summary>
    /// Opens the player's turn. MeShoot_b lets GameBtn fire, and the bar marker animates again.
    /// </summary>
    public void MeShoot()
    {
        MeShoot_b = true;
        Bar_Point.GetComponent<Animator>().enabled = true;
        _Ah_Enemy_Idol.Trun.SetActive(false);
        _AhYukDae_MeIdol.Trun.SetActive(true);
        float ran_X = Random.Range(-795f, 795f);
        // The target image jumps to a random x in [-795, 795], since float Random.Range includes
        // both ends. Each player shot therefore faces a new target position while keeping its y.
        ArcheryBarImg.transform.localPosition = new Vector3(ran_X, ArcheryBarImg.transform.localPosition.y);
        Btn_img.GetComponent<Image>().color = Color.white;
    }
    /// <summary>
    /// Decides an archery stage from the two result labels, which must hold integer text because
    /// int.Parse throws otherwise. A higher player total wins, a lower one loses, and equal totals
    /// draw, which keeps the stage number for a rematch. Example: "37" against "42" calls
    /// Game_Finish_lose.
    /// </summary>
    public void CompareScore()
    {
        int Enemy = int.Parse(EnemyResult_t.text);
        int Me = int.Parse(Me_Result_t.text);
        Btn_img.GetComponent<Image>().color = Color.gray;
        if (Me > Enemy)
        {
            Game_Finish_win();
        }
        if (Me < Enemy)
        {
            Game_Finish_lose();
        }
        if (Me == Enemy)
        {
            Game_Finish_draw();
        }
    }
    /// <summary>
    /// Scrolls both lanes left while the player is running. In FixedUpdate, Time.deltaTime reads
    /// the fixed timestep, so the speed does not depend on frame rate. StartCountDown clears the
    /// running flags, which halts the scroll between stages.
    /// </summary>
    public void FixedUpdate()
    {
        if (AhYukDae_Select.Sports_N == 0)//달리기
        {
            if (AhYukDae_MeIdol.Idol_Running && RaceMoveStart)
            {
                // Running scrolls at a fixed 10 world units per second once RaceMoveStart is set.
                // RaceGameSpeed is not used in this step.
                Moving_Race[0].transform.position += Vector3.left * Time.deltaTime * 10;
                Moving_Race[1].transform.position += Vector3.left * Time.deltaTime * 10;
            }
        }
        if (AhYukDae_Select.Sports_N == 2)//허들
        {
            if (Hurdle_start)
            {
                if (AhYukDae_MeIdol.Idol_Running)
                {
                    if (Stage_Lv == 1)
                    {
                        // Hurdle speed is HurdleGameSpeed plus a stage bonus: 1.8, 2.2 and 2.4
                        // units per second with the default base of 1.4. A Stage_Lv outside 1-3
                        // does not scroll.
                        Moving_Hurdle[0].transform.position += Vector3.left * Time.deltaTime * (HurdleGameSpeed + 0.4f);
                        Moving_Hurdle[1].transform.position += Vector3.left * Time.deltaTime * (HurdleGameSpeed + 0.4f);
                    }

                    if (Stage_Lv == 2)
                    {
                        Moving_Hurdle[0].transform.position += Vector3.left * Time.deltaTime * (HurdleGameSpeed + 0.8f);
                        Moving_Hurdle[1].transform.position += Vector3.left * Time.deltaTime * (HurdleGameSpeed + 0.8f);
                    }

                    if (Stage_Lv == 3)
                    {
                        Moving_Hurdle[0].transform.position += Vector3.left * Time.deltaTime * (HurdleGameSpeed + 1f);
                        Moving_Hurdle[1].transform.position += Vector3.left * Time.deltaTime * (HurdleGameSpeed + 1f);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds the finish markers to both race lanes: x 19963 in the opponent's lane and 20000 in the
    /// player's, just inside the 20570 span of dividers. This runs once, from SetGround. NextBtn
    /// only scrolls the lanes back to x 0, so the same markers serve every stage.
    /// </summary>
    public void RaceGame()
    {
        GameObject _obj;
        GameObject setObj;

        _obj = (GameObject)Resources.Load("Prefab/AhYukDae/rail_end_en");
        setObj = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/rail_end_en"));
        setObj.transform.SetParent(Moving_Race[0].transform);
        setObj.transform.localScale = _obj.transform.localScale;
        setObj.transform.localPosition = new Vector3(19963, 40.8f, 0);//정렬

        GameObject _obj2;
        GameObject setObj2;

        _obj2 = (GameObject)Resources.Load("Prefab/AhYukDae/rail_end");
        setObj2 = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/rail_end"));
        setObj2.transform.SetParent(Moving_Race[1].transform);
        setObj2.transform.localScale = _obj2.transform.localScale;
        setObj2.transform.localPosition = new Vector3(20000, -333, 0);//정렬
    }

    /// <summary>
    /// InvokeRepeating calls this once a second, and each call increments NumofHurdles. Calls 1-7
    /// add two hurdles to each lane, call 8 adds nothing, call 9 adds finish markers, and call 10
    /// cancels the repeat, so a course has 14 hurdles per lane. The first hurdle sits at x 0, and
    /// each later one lies 650-1199 units past the previous one in its lane. Each lane draws its
    /// own gaps.
    /// </summary>
    public void HurdleGame() // 허들 파티션 생성
    {
        NumofHurdles++;
        if (NumofHurdles < 8)
        {
            for (int i = 0; i < 2; i++)
            {
                Hurdle_en_r = (GameObject)Resources.Load("Prefab/AhYukDae/Huddle_en");
                Hurdle_en = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/Huddle_en"));
                Hurdle_en.transform.SetParent(Moving_Hurdle[0].transform);
                Hurdle_en.transform.localScale = Hurdle_en_r.transform.localScale;
                if (Hurdle_firstInstant == 0)
                {
                    Hurdle_en.transform.localPosition = new Vector3(0, 65, 0);
                }
                if (Hurdle_firstInstant != 0)
                {
                    // Integer Random.Range excludes 1200, and the gap is added to a running total.
                    // Example: gaps of 700 then 900 put hurdles at 0, 700 and 1600.
                    int ran_x_en = Random.Range(650, 1200);
                    Hurdle_en_position_x = Hurdle_en_position_x + ran_x_en;
                    Hurdle_en.transform.localPosition = new Vector3(Hurdle_en_position_x, 65, 0);
                }

                Hurdle_r = (GameObject)Resources.Load("Prefab/AhYukDae/Huddle");
                Hurdle = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/Huddle"));
                Hurdle.transform.SetParent(Moving_Hurdle[1].transform);
                Hurdle.transform.localScale = Hurdle_r.transform.localScale;
                if (Hurdle_firstInstant == 0)
                {
                    Hurdle.transform.localPosition = new Vector3(0, -310, 0);//정렬
                }
                if (Hurdle_firstInstant != 0)
                {
                    int ran_x = Random.Range(650, 1200);
                    Hurdle_position_x = Hurdle_position_x + ran_x;
                    Hurdle.transform.localPosition = new Vector3(Hurdle_position_x, -310, 0);//정렬
                }
                // After the very first pair, this flag switches both lanes to gap placement.
                // SetGround and NextBtn set it back to 0 for a new course.
                Hurdle_firstInstant = 1;
            }
        }
        // On the ninth call, Hurdle still refers to the last hurdle placed in the player's lane.
        if (NumofHurdles == 9)
        {
            GameObject _obj;
            GameObject setObj;

            _obj = (GameObject)Resources.Load("Prefab/AhYukDae/rail_end_en");
            setObj = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/rail_end_en"));
            setObj.transform.SetParent(Moving_Hurdle[0].transform);
            setObj.transform.localScale = _obj.transform.localScale;
            // Both finish markers use that last player-lane hurdle plus 1618, so the two finish
            // lines line up even though each lane drew its own gaps.
            setObj.transform.localPosition = new Vector3(Hurdle.transform.localPosition.x + 1618f, 40, 0);//정렬

            GameObject _obj2;
            GameObject setObj2;

            _obj2 = (GameObject)Resources.Load("Prefab/AhYukDae/rail_end");
            setObj2 = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/AhYukDae/rail_end"));
            setObj2.transform.SetParent(Moving_Hurdle[1].transform);
            setObj2.transform.localScale = _obj2.transform.localScale;
            setObj2.transform.localPosition = new Vector3(Hurdle.transform.localPosition.x + 1618f, -333, 0);//정렬
        }
        // The count reaches 10 one second after the finish markers go down, and CancelInvoke stops
        // the repeat until NextBtn starts a new course.
        if (NumofHurdles > 9)
        {
            CancelInvoke("HurdleGame");
        }
    }
    /// <summary>
    /// Ends one ssireum round. It hides both SsireumCol objects, shows the current scores and
    /// branches on SsireumStageLv, the round number. Rounds 1 and 2 always continue, round 3 ends
    /// only if a side still has zero points, round 4 ends unless the scores are level, and round 5
    /// ends the match. A continuing round plays the result animations, advances SsireumStageLv and
    /// resets the ring 3 seconds later. Scores are only read here, never changed.
    /// </summary>
    public void Game_Ssireum()     // 씨름 경기
    {
        SsireumCol[0].SetActive(false);
        SsireumCol[1].SetActive(false);
        AhYukDae_MeIdol.SsireumPush_b = false;
        Ssireum_me_score_t.text = string.Format("{0}", Ssireum_Me_score);//나의 점수
        Ssireum_Enemy_score_t.text = string.Format("{0}", Ssireum_Enemy_score);//상대의 점수
        switch (SsireumStageLv)
        {
            case 1:
            case 2:
                {
                    if (Me_Win)
                    {
                        Referee.GetComponent<Animator>().Play("referee_lose");
                        _AhYukDae_MeIdol.SsireumLose();
                        _Ah_Enemy_Idol.SsireumWin();
                    }
                    if (Me_Win == false)
                    {
                        Referee.GetComponent<Animator>().Play("referee_win");
                        _Ah_Enemy_Idol.SsireumLose();
                        _AhYukDae_MeIdol.SsireumWin();
                    }
                    // The button is greyed while the round result plays. Game_Start whitens it
                    // again only at the next stage, not between rounds.
                    Btn_img.GetComponent<Image>().color = Color.gray;
                    SsireumStageLv = SsireumStageLv + 1;
                    // The 3-second delay lets the result animations play before SetSsireum_First
                    // puts both idols back in place.
                    Invoke("SetSsireum_First", 3f);
                    break;
                }
            case 3:
                {
                    // A shutout ends the match at round three: 2-0 finishes, while 2-1 plays a
                    // fourth round.
                    if (Ssireum_Me_score == 0 || Ssireum_Enemy_score == 0)
                    {
                        if (Ssireum_Me_score > Ssireum_Enemy_score)
                        {
                            Game_Finish_win();
                            Referee.GetComponent<Animator>().Play("referee_win");
                        }
                        if (Ssireum_Me_score < Ssireum_Enemy_score)
                        {
                            Game_Finish_lose();
                            Referee.GetComponent<Animator>().Play("referee_lose");
                        }
                        Btn_img.GetComponent<Image>().color = Color.gray;
                    }
                    else
                    {
                        if (Me_Win)
                        {
                            Referee.GetComponent<Animator>().Play("referee_lose");
                            _AhYukDae_MeIdol.SsireumLose();
                            _Ah_Enemy_Idol.SsireumWin();
                        }
                        if (Me_Win == false)
                        {
                            Referee.GetComponent<Animator>().Play("referee_win");
                            _Ah_Enemy_Idol.SsireumLose();
                            _AhYukDae_MeIdol.SsireumWin();
                        }
                        Btn_img.GetComponent<Image>().color = Color.gray;
                        Invoke("SetSsireum_First", 3f);
                        SsireumStageLv = SsireumStageLv + 1;
                    }
                    break;
                }
            case 4:
                {
                    // Level scores after round four, such as 2-2, go to a fifth round. Any lead
                    // ends the match here.
                    if (Ssireum_Me_score == Ssireum_Enemy_score)
                    {
                        if (Me_Win)
                        {
                            Referee.GetComponent<Animator>().Play("referee_lose");
                            _AhYukDae_MeIdol.SsireumLose();
                            _Ah_Enemy_Idol.SsireumWin();
                        }
                        if (Me_Win == false)
                        {
                            Referee.GetComponent<Animator>().Play("referee_win");
                            _Ah_Enemy_Idol.SsireumLose();
                            _AhYukDae_MeIdol.SsireumWin();
                        }
                        Btn_img.GetComponent<Image>().color = Color.gray;
                        Invoke("SetSsireum_First", 3f);
                        SsireumStageLv = SsireumStageLv + 1;
                    }
                    else
                    {
                        if (Ssireum_Me_score > Ssireum_Enemy_score)
                        {

                            Game_Finish_win();
                            Referee.GetComponent<Animator>().Play("referee_win");
                        }
                        if (Ssireum_Me_score < Ssireum_Enemy_score)
                        {
                            Game_Finish_lose();
                            Referee.GetComponent<Animator>().Play("referee_lose");
                        }
                        Btn_img.GetComponent<Image>().color = Color.gray;
                    }
                    break;
                }
            // Round five always ends the round sequence. The leading side's finish method runs and
            // the referee plays the matching animation.
            case 5:
                {
                    if (Ssireum_Me_score > Ssireum_Enemy_score)
                    {
                        Game_Finish_win();
                        Referee.GetComponent<Animator>().Play("referee_win");
                    }
                    if (Ssireum_Me_score < Ssireum_Enemy_score)
                    {
                        Game_Finish_lose();
                        Referee.GetComponent<Animator>().Play("referee_lose");
                    }
                    Btn_img.GetComponent<Image>().color = Color.gray;
                    break;
                }

        }
    }
    /// <summary>
    /// Resets the ssireum ring between rounds. It shows both SsireumCol objects and returns the
    /// idols to x -325 and 325 with the player's rotation. The referee and both idols are then
    /// switched off and on, so their components' disable and enable callbacks run before the stance
    /// animations restart. It runs 3 seconds after a continuing round and from NextBtn.
    /// </summary>
    public void SetSsireum_First()
    {
        SsireumCol[0].SetActive(true);
        SsireumCol[1].SetActive(true);
        Enemy_Idol.transform.localPosition = new Vector3(-325, 122.2f, 0);//정렬
        Me_Idol.transform.localPosition = new Vector3(325, 122.2f, 0);//정렬
        Me_Idol.transform.localRotation = new Quaternion(0, 180, 0, 0);
        Referee.SetActive(false);
        Referee.SetActive(true);
        Enemy_Idol.SetActive(false);
        Enemy_Idol.SetActive(true);
        Me_Idol.SetActive(false);
        Me_Idol.SetActive(true);
        Enemy_Idol.GetComponent<Ah_Enemy_Idol>().SetSsireum_Anim();
        Me_Idol.GetComponent<AhYukDae_MeIdol>().SetSsireum_Anim();
    }
    /// <summary>
    /// Ends a stage as a draw. The Finish_obj check lets only the first finish call per stage show
    /// the panel, though the sound plays on every call. Draw makes NextBtn keep Stage_Lv and makes
    /// StartCountDown add the rematch row, and Game_Start clears it again. Only the Next button is
    /// offered.
    /// </summary>
    public void Game_Finish_draw()    // 동점으로 경기 종료
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().success();
        if (Finish_obj.activeInHierarchy == false)
        {
            Playing_RaceNow = false;
            Draw = true;
            Finish_t.text = string.Format("{0}", (string)text_controll.data[746][setting_controll.lang_int]);
            Finish_obj.SetActive(true);
            Next_Btn.SetActive(true);
            Ending_Btn.SetActive(false);
        }
    }
    /// <summary>
    /// Shows the win panel and final poses on the first finish call of a stage. Below stage 3 it
    /// offers Next. At stage 3 it offers the ending button, pays the gold rewards, sets RankReult 1
    /// for SetIdolsMedal and counts gold wins. Stage 1 and 2 wins pay nothing, so a stage-3 win is
    /// the only path to gold.
    /// </summary>
    public void Game_Finish_win()    // 내가 승리했을때 경기 종료
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().success();
        if (Finish_obj.activeInHierarchy == false)
        {
            Playing_RaceNow = false;
            Finish_t.text = string.Format("{0}", (string)text_controll.data[744][setting_controll.lang_int]);
            Enemy_Idol.GetComponent<Ah_Enemy_Idol>().SetFinalPose_Lose();
            Me_Idol.GetComponent<AhYukDae_MeIdol>().SetFinalPose_Win();
            if (AhYukDae_Select.Sports_N == 3)
            {
                // For ssireum the idols are moved to x -373 and 373 at y 77 for their final poses.
                // Game_Finish_lose applies the same placement.
                Enemy_Idol.transform.localPosition = new Vector3(-373, 77, 0);//정렬
                Me_Idol.transform.localPosition = new Vector3(373, 77, 0);//정렬
            }
            Finish_obj.SetActive(true);
            if (Stage_Lv < 3)
            {
                TotalRank_t.gameObject.SetActive(false);
                Next_Btn.SetActive(true);
                Ending_Btn.SetActive(false);
            }
            // The gold payout is fixed: 500 gems, 20 company exp, 30 passion, and fans from
            // integer Random.Range(10000, 50000), that is 10000 to 49999.
            if (Stage_Lv >= 3)
            {
                TotalRank_t.gameObject.SetActive(true);
                TotalRank_t.text = string.Format("{0}", (string)text_controll.data[587][setting_controll.lang_int]);
                Next_Btn.SetActive(false);
                Ending_Btn.SetActive(true);
                RankReult = 1;
                RewardGem = 500;
                RewardCompanyEXP = 20;
                RewardFan = UnityEngine.Random.Range(10000, 50000);
                RewardPassion = 30;
                ResultReward();

                // The gold counter stops rising at 20. The check comes after the increment, so the
                // win that reaches 20 creates topic 17 at once. Later golds only re-check the
                // Topic_17 key. Example: a stored 19 is saved as 20, and the topic is created if
                // Topic_17 is still 0.
                int GoldNum_int = PlayerPrefs.GetInt("HowManyGold", 0);
                if (GoldNum_int < 20)
                {
                    GoldNum_int++;
                    PlayerPrefs.SetInt("HowManyGold", GoldNum_int);
                }
                if (GoldNum_int >= 20)
                {
                    int Gotve_Topic = PlayerPrefs.GetInt("Topic_17", 0);
                    if (Gotve_Topic == 0)
                    {
                        NewTopic.NewTopic_N = 17;
                        date_controll.InstantNewTopic();
                    }
                }
            }
            foreach (Transform child in CheeringParent.transform)
            {
                child.GetComponent<Animator>().Play("cheering_win");

            }
        }
    }
    /// <summary>
    /// A loss always ends the run, and the stage reached sets rank and rewards. Stage 1 gives rank
    /// 4 with no medal: 10 gems, 1 exp, 0-999 fans and passion -10. Stage 2 gives bronze, rank 3:
    /// 50, 3, 1000-4999, +10. Stage 3 gives silver, rank 2: 200, 5, 5000-9999, +20. The ending
    /// button replaces Next, supporters play their lose animation, and ResultReward applies the
    /// amounts.
    /// </summary>
    public void Game_Finish_lose()    //내가 패배했을때 경기 종료
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
        if (Finish_obj.activeInHierarchy == false)
        {
            Playing_RaceNow = false;
            Finish_t.text = string.Format("{0}", (string)text_controll.data[745][setting_controll.lang_int]);
            Enemy_Idol.GetComponent<Ah_Enemy_Idol>().SetFinalPose_Win();
            Me_Idol.GetComponent<AhYukDae_MeIdol>().SetFinalPose_Lose();
            if (AhYukDae_Select.Sports_N == 3)
            {
                Enemy_Idol.transform.localPosition = new Vector3(-373, 77, 0);//정렬
                Me_Idol.transform.localPosition = new Vector3(373, 77, 0);//정렬
            }
            // Integer Random.Range excludes its upper bound in each fan range, so stage 1 pays at
            // most 999 fans.
            if (Stage_Lv == 1)
            {
                TotalRank_t.text = string.Format("{0}", (string)text_controll.data[742][setting_controll.lang_int]);
                RewardGem = 10;
                RewardCompanyEXP = 1;
                RewardFan = UnityEngine.Random.Range(0, 1000);
                RewardPassion = -10;
                RankReult = 4;
            }
            if (Stage_Lv == 2)
            {
                TotalRank_t.text = string.Format("{0}", (string)text_controll.data[589][setting_controll.lang_int]);
                RewardGem = 50;
                RewardCompanyEXP = 3;
                RewardFan = UnityEngine.Random.Range(1000, 5000);
                RewardPassion = 10;
                RankReult = 3;
            }
            if (Stage_Lv >= 3)
            {
                TotalRank_t.text = string.Format("{0}", (string)text_controll.data[588][setting_controll.lang_int]);
                RewardGem = 200;
                RewardCompanyEXP = 5;
                RewardFan = UnityEngine.Random.Range(5000, 10000);
                RewardPassion = 20;
                RankReult = 2;
            }
            TotalRank_t.gameObject.SetActive(true);
            Finish_obj.SetActive(true);
            Next_Btn.SetActive(false);
            Ending_Btn.SetActive(true);
            foreach (Transform child in CheeringParent.transform)
            {
                child.GetComponent<Animator>().Play("cheering_lose");
            }
            ResultReward();
        }
    }
    /// <summary>
    /// Applies the four Reward fields to the saved game and fills the reward labels. Gems go
    /// through Money_controll.alone and G_controll. Company exp is re-read from PlayerPrefs before
    /// adding, so the stored value is the base for the sum. The event is then marked as done for
    /// this group and the visible office room is refreshed.
    /// </summary>
    public void ResultReward()
    {
        MainTitle_t.text = (string)text_controll.data[585][setting_controll.lang_int] + " " + (string)text_controll.data[1363][setting_controll.lang_int];
        prizr_text.text = string.Format("{0}", (string)text_controll.data[747][setting_controll.lang_int]);
        inc_fan_text.text = string.Format("{0}", (string)text_controll.data[339][setting_controll.lang_int]);
        total_exp_text.text = string.Format("{0}", (string)text_controll.data[151][setting_controll.lang_int]);
        Money_controll.alone = Money_controll.alone + RewardGem;
        Money_controll.G_controll();
        Company_controll.Company_Exp = PlayerPrefs.GetFloat("Company_Exp");
        Company_controll.Company_Exp = Company_controll.Company_Exp + RewardCompanyEXP;
        PlayerPrefs.SetFloat("Company_Exp", Company_controll.Company_Exp);
        string Fans = PlayerPrefs.GetString("Char_N_" + AhYukDae_Select.SelectedIdol_Numbers + "_fan");
        float fanNum = float.Parse(Fans);
        // The competing idol's fans are stored as a string, parsed as float and truncated to long
        // before the reward is added. Example: "1200.9" plus 3000 gives 4200.
        long fanInt = (long)fanNum;
        fanInt = fanInt + RewardFan;
        // A total above 900000000000000000 is saved as exactly that value.
        if (fanInt > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + AhYukDae_Select.SelectedIdol_Numbers + "_fan", "900000000000000000");
        }
        else if (fanInt < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + AhYukDae_Select.SelectedIdol_Numbers + "_fan", "900000000000000000");
        }
        else
        {
            PlayerPrefs.SetString("Char_N_" + AhYukDae_Select.SelectedIdol_Numbers + "_fan", fanInt.ToString());
        }

        // Passion is clamped to 0-100 after the change. Example: 5 with the stage-1 penalty of -10
        // saves 0, and 95 plus 30 saves 100.
        float Passion = PlayerPrefs.GetFloat("Me_Idol_Passion_" + AhYukDae_Select.SelectedIdol_Numbers);
        Passion = Passion + RewardPassion;
        if (Passion >= 100)
        {
            Passion = 100f;
        }
        if (Passion <= 0)
        {
            Passion = 0f;
        }
        PlayerPrefs.SetFloat("Me_Idol_Passion_" + AhYukDae_Select.SelectedIdol_Numbers, Passion);

        RewardGem_t.text = string.Format("{0:n0}", RewardGem);
        RewardCompanyEXP_t.text = string.Format("{0:n0}", RewardCompanyEXP);
        RewardFan_t.text = string.Format("{0:n0}{1}", RewardFan, (string)text_controll.data[156][setting_controll.lang_int]);
        // A zero or positive change gets an explicit plus sign. A negative one already carries its
        // minus from the number format.
        if (RewardPassion >= 0)
        {
            RewardPassion_t.text = string.Format("{0} +{1:n0}", (string)text_controll.data[138][setting_controll.lang_int], RewardPassion);
        }
        else
        {
            RewardPassion_t.text = string.Format("{0} {1:n0}", (string)text_controll.data[138][setting_controll.lang_int], RewardPassion);
        }

        //홈페이지 아이들보내기 체크해제
        date_controll.AkYukDaeApear = 1;
        // The flag is saved for the current group and read straight back, so the static field
        // matches the stored value of 1.
        PlayerPrefs.SetInt("AkYukDaeApear_" + IdolGroup.NowGroup_N, date_controll.AkYukDaeApear);//홈페이지 보이기 체크
        date_controll.AkYukDaeApear = PlayerPrefs.GetInt("AkYukDaeApear_" + IdolGroup.NowGroup_N);//홈페이지 보이기 체크

        //006 메뉴선택 화면에 있는 아이들 편지 보내기 체크해제
        canvas_controll._info_check();

        //013 식당에 트로피 진열되는거
        foreach (Transform child in GameObject.Find("Office_Parent").transform)
        {
            // This return leaves ResultReward entirely, so no later child of Office_Parent is
            // visited once the cafeteria is found. With NowPLACE 0, the office trophies refresh
            // only if OFFICE comes before CAFETERIA among the children.
            if (Move_notifi.NowPLACE == 0 && child.name == "CAFETERIA(Clone)")
            {
                child.gameObject.SetActive(true);
                return;
            }
            if (Move_notifi.NowPLACE == 0 && child.name == "OFFICE(Clone)")
            {
                child.gameObject.SetActive(true);
                child.GetComponent<office_controll>().SetTrophy();
            }
            if (Move_notifi.NowPLACE == 1 && child.name == "IDOLHOME(Clone)")
            {
                child.gameObject.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Leaves the mini-game. It restores the main camera colour and music, advances the tutorial
    /// when Tutorial_N is 0, clears GameOBJ_name and calls Event_controller.NoEventFalse. It then
    /// destroys this object, taking all its children with it.
    /// </summary>
    public void RewardPanelExitBtn()
    {
        GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(255, 191, 15, 255);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        }
        Main_controll.GameOBJ_name = "";
        Event_controller.NoEventFalse();
        Destroy(this.gameObject);
    }
    /// <summary>
    /// Builds the podium with SetIdolsMedal, which also saves the trophy, then opens the reward
    /// panel. RankReult must already be set by a finish method. In the tutorial, where Tutorial_N
    /// is 0, it also advances the tutorial and hides "Gray_panel". GameObject.Find only returns
    /// active objects, so that panel must be active at this point.
    /// </summary>
    public void GameEnd_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        //메달 표시 추가
        SetIdolsMedal();
        RewardPanel.SetActive(true);
        Main_controll.GameOBJ_name = "Ahyukdae_RESULT";
        Out_Idol.GetComponent<Animator>().Play("Lose");
        if (Tutorial_controll.Tutorial_N == 0)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
			GameObject.Find("Gray_panel").SetActive(false);
        }
    }
    /// <summary>
    /// Fills randomHairID and RandomColor for a generated podium rival. The hair id joins the
    /// group's gender prefix, one of four style prefixes and a number 0-24, for example "fh_ct_12".
    /// It is redrawn until it differs from AhYukDae_MeIdol.HairID. The colour is one of eleven
    /// names, redrawn until it differs from the selected idol's colour. A gender other than "m" or
    /// "f" keeps the previous HairGender.
    /// </summary>
    public void RandomEnemyHair()
    {
        bool RandomHair = false;
        bool RandomType = false;
        string HairGenderMf = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
        if (HairGenderMf == "m")
        {
            HairGender = "mh_";
        }
        if (HairGenderMf == "f")
        {
            HairGender = "fh_";
        }
        while (!RandomHair)
        {
            int typeInt = UnityEngine.Random.Range(0, 4);
            int HairNum = UnityEngine.Random.Range(0, 25);
            if (typeInt == 0)
            {
                Type = "co_";
            }
            if (typeInt == 1)
            {
                Type = "ct_";
            }
            if (typeInt == 2)
            {
                Type = "p_";
            }
            if (typeInt == 3)
            {
                Type = "s_";
            }
            randomHairID = HairGender + Type + HairNum;
            if (randomHairID != AhYukDae_MeIdol.HairID)
            {
                RandomHair = true;
            }
        }
        while (!RandomType)
        {
            int ColorNum = UnityEngine.Random.Range(0, 11);
            if (ColorNum == 0)
            {
                RandomColor = "red";
            }
            if (ColorNum == 1)
            {
                RandomColor = "orange";
            }
            if (ColorNum == 2)
            {
                RandomColor = "pink";
            }
            if (ColorNum == 3)
            {
                RandomColor = "yellow";
            }
            if (ColorNum == 4)
            {
                RandomColor = "green";
            }
            if (ColorNum == 5)
            {
                RandomColor = "lightblue";
            }
            if (ColorNum == 6)
            {
                RandomColor = "blue";
            }
            if (ColorNum == 7)
            {
                RandomColor = "purple";
            }
            if (ColorNum == 8)
            {
                RandomColor = "mint";
            }
            if (ColorNum == 9)
            {
                RandomColor = "white";
            }
            if (ColorNum == 10)
            {
                RandomColor = "defalt";
            }
            if (AhYukDae_Select.Color != RandomColor)
            {
                RandomType = true;
            }
        }
    }
    /// <summary>
    /// Fills the four podium slots, First, Second, Third and Out, for the result screen. The player
    /// goes into the slot for RankReult with their hair, the selected colour's outfit and any
    /// special hair or outfit. Rivals fill the remaining slots from the Ah_Enemy_Idol stage looks.
    /// Rivals for stages not reached are generated by RandomEnemyHair and saved back into those
    /// stage fields. Ranks 1-3 then append a trophy record.
    /// </summary>
    public void SetIdolsMedal()
    {
        string Idol_Head = PlayerPrefs.GetString("IdolHair" + AhYukDae_Select.SelectedIdol_Numbers);
        string Idol_SpecialHair = PlayerPrefs.GetString("IdolSpHair" + AhYukDae_Select.SelectedIdol_Numbers, null);
        string Idol_SpecialClo = PlayerPrefs.GetString("IdolSpClo" + AhYukDae_Select.SelectedIdol_Numbers, null);
        // Train_Head comes from BCD_Basic_Hair, indexed by the parsed idol number, which must fall
        // inside that array. If it equals the saved IdolHair the training-hair sprite is used,
        // otherwise the NewHair sprite.
        string Train_Head = MainPlayerprefs.BCD_Basic_Hair[int.Parse(AhYukDae_Select.SelectedIdol_Numbers)];
        string Basic_Hair = PlayerPrefs.GetString("NewHair" + AhYukDae_Select.SelectedIdol_Numbers);
        Trophy_controll.NumofTrophy = PlayerPrefs.GetInt("NumofTrophy", 0);
        int Year = PlayerPrefs.GetInt("year_" + IdolGroup.NowGroup_N, 0);
        int Month = PlayerPrefs.GetInt("month_" + IdolGroup.NowGroup_N, 1);
        // Rank 4 puts the player in Out and the stage-1 rival in third. Two freshly generated
        // rivals take second and first, and no medal is shown.
        if (RankReult == 4)
        {
            talk_box.GetComponent<Transform>().localPosition = new Vector3(583f, 259, 0);
            Gold_medal.SetActive(false);
            Gold_medal_bb.SetActive(false);
            Silver_medal.SetActive(false);
            Silver_medal_bb.SetActive(false);
            Bronze_medal.SetActive(false);
            Bronze_medal_bb.SetActive(false);
            if (Train_Head == Idol_Head)
            {
                Out_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + Train_Head + "_b");
            }
            if (Train_Head != Idol_Head)
            {
                Out_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Basic_Hair + "_b");
            }
            Out_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + AhYukDae_Select.Color + "_clo_a");
            Out_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Out_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            //스페셜
            if (Idol_SpecialHair.Length > 0)
            {
                // Two special hair ids are animated through an animator controller. Any other id
                // is a static "_b" sprite, and an empty id shows the transparent sprite with the
                // animator off. Clothes follow the same scheme with one animated id, "Sc_co_0".
                // The other podium slots repeat this logic.
                if (Idol_SpecialHair == "Sh_co_3" || Idol_SpecialHair == "Sh_p_3")
                {
                    OutSpHair.GetComponent<Animator>().enabled = true;
                    OutSpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + Idol_SpecialHair);
                }
                if (Idol_SpecialHair != "Sh_co_3" && Idol_SpecialHair != "Sh_p_3")
                {
                    OutSpHair.GetComponent<Animator>().enabled = false;
                    OutSpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + Idol_SpecialHair + "_b");
                }

            }
            else
            {
                OutSpHair.GetComponent<Animator>().enabled = false;
                OutSpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
            }
            if (Idol_SpecialClo.Length > 0)
            {
                if (Idol_SpecialClo == "Sc_co_0")
                {
                    OutSpClo.GetComponent<Animator>().enabled = true;
                    OutSpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + Idol_SpecialClo);
                }
                else
                {
                    OutSpClo.GetComponent<Animator>().enabled = false;
                    OutSpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + Idol_SpecialClo + "_a");
                }

            }
            else
            {
                OutSpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
            }

            Third_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Ah_Enemy_Idol.HairIDstage_1 + "_b");
            Third_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + Ah_Enemy_Idol.Colorstage_1 + "_clo_a");
            Third_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Third_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            // Each RandomEnemyHair call overwrites randomHairID and RandomColor. The results are
            // copied into the stage fields before the next call.
            RandomEnemyHair();
            Ah_Enemy_Idol.HairIDstage_2 = randomHairID;
            Ah_Enemy_Idol.Colorstage_2 = RandomColor;
            Second_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Ah_Enemy_Idol.HairIDstage_2 + "_b");
            Second_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + Ah_Enemy_Idol.Colorstage_2 + "_clo_a");
            Second_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Second_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            RandomEnemyHair();
            Ah_Enemy_Idol.HairIDstage_3 = randomHairID;
            Ah_Enemy_Idol.Colorstage_3 = RandomColor;
            First_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Ah_Enemy_Idol.HairIDstage_3 + "_b");
            First_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + Ah_Enemy_Idol.Colorstage_3 + "_clo_a");
            First_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            First_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");

            Medal_t.text = string.Format("{0}", "Out of Rank");
        }
        // Bronze puts the player third, the stage-1 rival in Out and the stage-2 rival second. A
        // generated rival takes first.
        if (RankReult == 3)
        {
            talk_box.GetComponent<Transform>().localPosition = new Vector3(261f, 438f, 0);
            Gold_medal.SetActive(false);
            Gold_medal_bb.SetActive(false);
            Silver_medal.SetActive(false);
            Silver_medal_bb.SetActive(false);
            Bronze_medal.SetActive(true);
            Bronze_medal_bb.SetActive(true);
            if (Train_Head == Idol_Head)
            {
                Third_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + Train_Head + "_b");
            }
            if (Train_Head != Idol_Head)
            {
                Third_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Basic_Hair + "_b");
            }
            Third_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + AhYukDae_Select.Color + "_clo_a");
            Third_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Third_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            //스페셜
            if (Idol_SpecialHair.Length > 0)
            {
                if (Idol_SpecialHair == "Sh_co_3" || Idol_SpecialHair == "Sh_p_3")
                {
                    ThirdSpHair.GetComponent<Animator>().enabled = true;
                    ThirdSpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + Idol_SpecialHair);
                }
                if (Idol_SpecialHair != "Sh_co_3" && Idol_SpecialHair != "Sh_p_3")
                {
                    ThirdSpHair.GetComponent<Animator>().enabled = false;
                    ThirdSpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + Idol_SpecialHair + "_b");
                }

            }
            else
            {
                ThirdSpHair.GetComponent<Animator>().enabled = false;
                ThirdSpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
            }
            if (Idol_SpecialClo.Length > 0)
            {
                if (Idol_SpecialClo == "Sc_co_0")
                {
                    ThirdSpClo.GetComponent<Animator>().enabled = true;
                    ThirdSpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + Idol_SpecialClo);
                }
                else
                {
                    ThirdSpClo.GetComponent<Animator>().enabled = false;
                    ThirdSpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + Idol_SpecialClo + "_a");
                }

            }
            else
            {
                ThirdSpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
            }
            Out_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Ah_Enemy_Idol.HairIDstage_1 + "_b");
            Out_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + Ah_Enemy_Idol.Colorstage_1 + "_clo_a");
            Out_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Out_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Second_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Ah_Enemy_Idol.HairIDstage_2 + "_b");
            Second_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + Ah_Enemy_Idol.Colorstage_2 + "_clo_a");
            Second_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Second_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            RandomEnemyHair();
            Ah_Enemy_Idol.HairIDstage_3 = randomHairID;
            Ah_Enemy_Idol.Colorstage_3 = RandomColor;
            First_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Ah_Enemy_Idol.HairIDstage_3 + "_b");
            First_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + Ah_Enemy_Idol.Colorstage_3 + "_clo_a");
            First_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            First_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");

            Medal_t.text = string.Format("{0}", (string)text_controll.data[589][setting_controll.lang_int]);
        }
        // Silver puts the player second, with the stage-1 rival in Out, the stage-2 rival third
        // and the stage-3 rival first. No rival is generated here.
        if (RankReult == 2)
        {
            talk_box.GetComponent<Transform>().localPosition = new Vector3(-257f, 458f, 0);
            Gold_medal.SetActive(false);
            Gold_medal_bb.SetActive(false);
            Silver_medal.SetActive(true);
            Silver_medal_bb.SetActive(true);
            Bronze_medal.SetActive(false);
            Bronze_medal_bb.SetActive(false);
            if (Train_Head == Idol_Head)
            {
                Second_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + Train_Head + "_b");
            }
            if (Train_Head != Idol_Head)
            {
                Second_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Basic_Hair + "_b");
            }
            Second_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + AhYukDae_Select.Color + "_clo_a");
            Second_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Second_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            //스페셜
            if (Idol_SpecialHair.Length > 0)
            {
                if (Idol_SpecialHair == "Sh_co_3" || Idol_SpecialHair == "Sh_p_3")
                {
                    SecondSpHair.GetComponent<Animator>().enabled = true;
                    SecondSpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + Idol_SpecialHair);
                }
                if (Idol_SpecialHair != "Sh_co_3" && Idol_SpecialHair != "Sh_p_3")
                {
                    SecondSpHair.GetComponent<Animator>().enabled = false;
                    SecondSpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + Idol_SpecialHair + "_b");
                }

            }
            else
            {
                SecondSpHair.GetComponent<Animator>().enabled = false;
                SecondSpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
            }
            if (Idol_SpecialClo.Length > 0)
            {
                if (Idol_SpecialClo == "Sc_co_0")
                {
                    SecondSpClo.GetComponent<Animator>().enabled = true;
                    SecondSpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + Idol_SpecialClo);
                }
                else
                {
                    SecondSpClo.GetComponent<Animator>().enabled = false;
                    SecondSpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + Idol_SpecialClo + "_a");
                }

            }
            else
            {
                SecondSpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
            }
            Out_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Ah_Enemy_Idol.HairIDstage_1 + "_b");
            Out_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + Ah_Enemy_Idol.Colorstage_1 + "_clo_a");
            Out_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Out_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Third_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Ah_Enemy_Idol.HairIDstage_2 + "_b");
            Third_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + Ah_Enemy_Idol.Colorstage_2 + "_clo_a");
            Third_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Third_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            First_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Ah_Enemy_Idol.HairIDstage_3 + "_b");
            First_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + Ah_Enemy_Idol.Colorstage_3 + "_clo_a");
            First_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            First_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");

            Medal_t.text = string.Format("{0}", (string)text_controll.data[588][setting_controll.lang_int]);
        }
        // Gold puts the player first, with the stage-3 rival second, the stage-2 rival third and
        // the stage-1 rival in Out.
        if (RankReult == 1)
        {
            talk_box.GetComponent<Transform>().localPosition = new Vector3(2f, 458f, 0);
            Gold_medal.SetActive(true);
            Gold_medal_bb.SetActive(true);
            Silver_medal.SetActive(false);
            Silver_medal_bb.SetActive(false);
            Bronze_medal.SetActive(false);
            Bronze_medal_bb.SetActive(false);
            if (Train_Head == Idol_Head)
            {
                First_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + Train_Head + "_b");
            }
            if (Train_Head != Idol_Head)
            {
                First_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Basic_Hair + "_b");
            }
            First_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + AhYukDae_Select.Color + "_clo_a");
            First_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            First_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            //스페셜
            if (Idol_SpecialHair.Length > 0)
            {
                if (Idol_SpecialHair == "Sh_co_3" || Idol_SpecialHair == "Sh_p_3")
                {
                    FirstSpHair.GetComponent<Animator>().enabled = true;
                    FirstSpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + Idol_SpecialHair);
                }
                if (Idol_SpecialHair != "Sh_co_3" && Idol_SpecialHair != "Sh_p_3")
                {
                    FirstSpHair.GetComponent<Animator>().enabled = false;
                    FirstSpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + Idol_SpecialHair + "_b");
                }

            }
            else
            {
                FirstSpHair.GetComponent<Animator>().enabled = false;
                FirstSpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
            }
            if (Idol_SpecialClo.Length > 0)
            {
                if (Idol_SpecialClo == "Sc_co_0")
                {
                    FirstSpClo.GetComponent<Animator>().enabled = true;
                    FirstSpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + Idol_SpecialClo);
                }
                else
                {
                    FirstSpClo.GetComponent<Animator>().enabled = false;
                    FirstSpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + Idol_SpecialClo + "_a");
                }

            }
            else
            {
                FirstSpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
            }
            Second_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Ah_Enemy_Idol.HairIDstage_3 + "_b");
            Second_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + Ah_Enemy_Idol.Colorstage_3 + "_clo_a");
            Second_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Second_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Third_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Ah_Enemy_Idol.HairIDstage_2 + "_b");
            Third_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + Ah_Enemy_Idol.Colorstage_2 + "_clo_a");
            Third_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Third_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Out_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Ah_Enemy_Idol.HairIDstage_1 + "_b");
            Out_clo.sprite = Resources.Load<Sprite>("AhyukDae/" + Ah_Enemy_Idol.Colorstage_1 + "_clo_a");
            Out_leg1.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Out_leg2.sprite = Resources.Load<Sprite>("AhyukDae/" + "clo_d");
            Medal_t.text = string.Format("{0}", (string)text_controll.data[587][setting_controll.lang_int]);
        }
        // Only medal ranks are recorded. The record is slash-separated: "0", sport, rank, year,
        // month, group name, idol number. A hurdle bronze in year 1, month 5 starts "0/2/3/1/5/".
        // It is stored under "TrophyInfo" plus the current count, then the count is raised and
        // saved. Example: a count of 4 writes TrophyInfo4 and saves 5.
        if (RankReult < 4)
        {
            TrophyInformation = "0/" + AhYukDae_Select.Sports_N + "/" + RankReult + "/" + Year + "/" + Month + "/" + GroupName + "/" + AhYukDae_Select.SelectedIdol_Numbers;
            PlayerPrefs.SetString("TrophyInfo" + Trophy_controll.NumofTrophy, TrophyInformation);
            Trophy_controll.NumofTrophy++;
            PlayerPrefs.SetInt("NumofTrophy", Trophy_controll.NumofTrophy);
        }
    }
    /// <summary>
    /// Starts the next stage, or a rematch after a draw; after a loss the Next button is hidden.
    /// Stage_Lv advances unless Draw is set, capped at 3. The chosen sport is then reset, and every
    /// sport reapplies the player's look and restarts the supporters' animation. StartCountDown is
    /// called before these resets, but Game_Start still follows them because it waits for the
    /// Invoke chain.
    /// </summary>
    public void NextBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        CountDown_int = 3;
        Finish_obj.SetActive(false);
        if (!Draw)
        {
            if (Stage_Lv < 3)
            {
                Stage_Lv = Stage_Lv + 1;
            }
        }
        StartCountDown();
        if (AhYukDae_Select.Sports_N == 0) // 달리기
        {
            _Ah_Enemy_Idol.set_MeImg();
            Moving_Race[0].transform.localPosition = new Vector3(0, 0, 0);//정렬
            Moving_Race[1].transform.localPosition = new Vector3(0, 0, 0);//정렬
            Enemy_Idol.transform.localPosition = new Vector3(-736, 77, 0);//정렬
            Me_Idol.transform.localPosition = new Vector3(-736, -297, 0);//정렬
            Me_Idol.GetComponent<AhYukDae_MeIdol>().RunningStartAnim();
            Enemy_Idol.GetComponent<Ah_Enemy_Idol>().RunningStartAnim();
        }
        if (AhYukDae_Select.Sports_N == 1) // 활쏘기
        {
            Ah_Enemy_Idol.AllScore = 0;
            AhYukDaeBarPoint.AllScore = 0;
            Enemy_Idol.transform.localPosition = new Vector3(-736, 77, 0);//정렬
            Me_Idol.transform.localPosition = new Vector3(-736, -297, 0);//정렬
            // On a draw the archery opponent keeps the same name and look for the rematch.
            // Otherwise a new rival is picked.
            if (!Draw)
            {
                SetEnemyName_Rnadom();
                _Ah_Enemy_Idol.set_MeImg();
            }
            _Ah_Enemy_Idol.Trun.SetActive(false);
            _AhYukDae_MeIdol.Trun.SetActive(false);
            _AhYukDae_MeIdol.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Prefab/AhYukDae/Animation/Archery_shoot");
            _Ah_Enemy_Idol.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Prefab/AhYukDae/Animation/Archery_shoot");
            _AhYukDae_MeIdol.GetComponent<Animator>().Play("Archery_stay");
            _Ah_Enemy_Idol.GetComponent<Animator>().Play("Archery_stay");
            Archery_SetBar();
            ArcheryStageLv = 0;
        }
        if (AhYukDae_Select.Sports_N == 2) // 허들
        {
            _Ah_Enemy_Idol.set_MeImg();
            // Every object tagged "Hurdle" is destroyed. The position totals and spawn counters
            // are reset so the new course starts again from x 0.
            GameObject[] Removing = GameObject.FindGameObjectsWithTag("Hurdle");
            foreach (GameObject Set in Removing)
            {
                Destroy(Set);
            }
            Hurdle_en_position_x = 0;
            Hurdle_position_x = 0;
            Moving_Hurdle[0].transform.localPosition = new Vector3(0, 0, 0);//정렬
            Moving_Hurdle[1].transform.localPosition = new Vector3(0, 0, 0);//정렬
            Enemy_Idol.transform.localPosition = new Vector3(-736, 77, 0);//정렬
            Me_Idol.transform.localPosition = new Vector3(-736, -297, 0);//정렬
            Me_Idol.GetComponent<AhYukDae_MeIdol>().RunningStartAnim();
            Enemy_Idol.GetComponent<Ah_Enemy_Idol>().RunningStartAnim();
            Hurdle_firstInstant = 0;
            NumofHurdles = 0;
            InvokeRepeating("HurdleGame", 0, 1);
        }
        if (AhYukDae_Select.Sports_N == 3) // 씨름
        {
            _Ah_Enemy_Idol.set_MeImg();
            SsireumCol[0].SetActive(true);
            SsireumCol[1].SetActive(true);
            // The ring is reset directly here rather than after a delay. Scores and SsireumStageLv
            // return to their round-one values, and a new opponent name is drawn.
            SetSsireum_First();
            Ssireum_Me_score = 0;
            Ssireum_Enemy_score = 0;
            Ssireum_me_score_t.text = string.Format("{0}", Ssireum_Me_score);
            Ssireum_Enemy_score_t.text = string.Format("{0}", Ssireum_Enemy_score);
            SsireumStageLv = 1;
            SetEnemyName_Rnadom();
        }
        Me_Idol.GetComponent<AhYukDae_MeIdol>().set_MeImg();
        foreach (Transform child in CheeringParent.transform)
        {
            child.GetComponent<Ah_CheeringMember>().SetAnim();
        }
    }
    /// <summary>
    /// Picks an opponent stage name from PlayerPrefs keys "BCD_N_" + index + "_stagename_" +
    /// language suffix. Indices 0-14 are used for a male group and 15-29 for a female group, and
    /// the draw repeats until the name differs from the player's. Language codes "1"-"9" map to the
    /// suffix, and any other code keeps the previous National. The name is shown only on the
    /// archery or ssireum label.
    /// </summary>
    public void SetEnemyName_Rnadom()
    {
        DeffrentName = false;
        if (setting_controll.lang_int == "1")
        {
            National = "kr";
        }
        if (setting_controll.lang_int == "2")
        {
            National = "eng";
        }
        if (setting_controll.lang_int == "3")
        {
            National = "port";
        }
        if (setting_controll.lang_int == "4")
        {
            National = "jp";
        }
        if (setting_controll.lang_int == "5")
        {
            National = "ch";
        }
        if (setting_controll.lang_int == "6")
        {
            National = "ch_b";
        }
        if (setting_controll.lang_int == "7")
        {
            National = "tl";
        }
        if (setting_controll.lang_int == "8")
        {
            National = "ind";
        }
        if (setting_controll.lang_int == "9")
        {
            National = "eps";
        }
        string NameGender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
        while (!DeffrentName)
        {
            if (NameGender == "m")//남자
            {
                Number = Random.Range(0, 15);
            }
            if (NameGender == "f")//여자
            {
                Number = Random.Range(15, 30);
            }
            Archery_EnemyName = PlayerPrefs.GetString("BCD_N_" + Number + "_stagename_" + National);
            if (AhYukDae_Select.SelecetedIdol_Name != Archery_EnemyName)
            {
                DeffrentName = true;
            }
        }
        if (AhYukDae_Select.Sports_N == 1) //활쏘기
        {
            Enemy_name_t.text = string.Format(Archery_EnemyName);
        }
        if (AhYukDae_Select.Sports_N == 3) // 씨름
        {
            Ssireum_enemy_name.text = string.Format(Archery_EnemyName);
        }
    }
    /// <summary>
    /// Performs one step of the countdown. With CountDown_int 3 it shows 3 and schedules
    /// CountDownTimeMinus, which decrements and calls back here. So 3, 2, 1 and then row 294 appear
    /// a second apart before SetFalseCountDown starts play. Every step stops both runners and the
    /// lane scroll. The stage label uses rows 739-741, with row 743 added on a second line when
    /// Draw is set.
    /// </summary>
    public void StartCountDown() //카운트 다운 글씨
    {
        if (!Draw)
        {
            if (Stage_Lv == 1)
            {
                Stage_Lv_t.text = string.Format("{0}", (string)text_controll.data[739][setting_controll.lang_int]);
            }
            if (Stage_Lv == 2)
            {
                Stage_Lv_t.text = string.Format("{0}", (string)text_controll.data[740][setting_controll.lang_int]);
            }
            if (Stage_Lv == 3)
            {
                Stage_Lv_t.text = string.Format("{0}", (string)text_controll.data[741][setting_controll.lang_int]);
            }
        }
        if (Draw)
        {
            if (Stage_Lv == 1)
            {
                Stage_Lv_t.text = string.Format("{0}\n{1}", (string)text_controll.data[739][setting_controll.lang_int], (string)text_controll.data[743][setting_controll.lang_int]);
            }
            if (Stage_Lv == 2)
            {
                Stage_Lv_t.text = string.Format("{0}\n{1}", (string)text_controll.data[740][setting_controll.lang_int], (string)text_controll.data[743][setting_controll.lang_int]);
            }
            if (Stage_Lv == 3)
            {
                Stage_Lv_t.text = string.Format("{0}\n{1}", (string)text_controll.data[741][setting_controll.lang_int], (string)text_controll.data[743][setting_controll.lang_int]);
            }
        }
        SetStage_t();
        StartCount.SetActive(true);
        Hurdle_start = false;
        AhYukDae_MeIdol.Idol_Running = false;
        Ah_Enemy_Idol.Idol_en_Running = false;
        RaceMoveStart = false;
        CountDown_t.text = string.Format("{0}", CountDown_int);
        // While counting, the button stays grey and the next step is queued one second later.
        if (CountDown_int >= 1)
        {
            Invoke("CountDownTimeMinus", 1f);
            Btn_img.GetComponent<Image>().color = Color.gray;
        }
        // At zero no further decrement is queued. The overlay stays one more second, then
        // SetFalseCountDown hides it and calls Game_Start.
        if (CountDown_int == 0)
        {
            CountDown_t.text = string.Format("{0}", (string)text_controll.data[294][setting_controll.lang_int]);
            Invoke("SetFalseCountDown", 1f);
        }
    }
    void CountDownTimeMinus()
    {
        CountDown_int--;
        StartCountDown();
    }
    public void SetFalseCountDown()
    {
        StartCount.SetActive(false);
        Game_Start();
    }
    /// <summary>
    /// Clears Draw, which StartCountDown has already used, marks the stage as live and starts the
    /// chosen sport. Running and hurdles start the run animations and free the button. Archery
    /// clears the bar and gives the first shot to the opponent. Ssireum enables pushing and calls
    /// the opponent's SsireumPushInvoke.
    /// </summary>
    public void Game_Start()
    {
        Draw = false;
        // Stage_Lv never passes 3, since NextBtn caps it, so this check always sets
        // Playing_RaceNow. The finish methods clear it again.
        if (Stage_Lv <= 3)
        {
            Playing_RaceNow = true;
        }
        if (AhYukDae_Select.Sports_N == 0) // 달리기
        {
            Ah_Enemy_Idol.Idol_en_Running = true;
            Me_Idol.GetComponent<AhYukDae_MeIdol>().RunningAnim();
            Enemy_Idol.GetComponent<Ah_Enemy_Idol>().RunningAnim();
            Btn_img.GetComponent<Image>().color = Color.white;
        }
        if (AhYukDae_Select.Sports_N == 1) // 활쏘기
        {
            Archery_SetBar();
            EnemyShoot();
        }
        if (AhYukDae_Select.Sports_N == 2) // 허들
        {
            Me_Idol.GetComponent<AhYukDae_MeIdol>().CancelInvokeStop();
            Enemy_Idol.GetComponent<Ah_Enemy_Idol>().CancelInvokeStop();
            Me_Idol.GetComponent<AhYukDae_MeIdol>().RunningAnim();
            Enemy_Idol.GetComponent<Ah_Enemy_Idol>().RunningAnim();
            Btn_img.GetComponent<Image>().color = Color.white;
        }
        if (AhYukDae_Select.Sports_N == 3) // 씨름
        {
            SsireumPlaying = true;
            Enemy_Idol.GetComponent<Ah_Enemy_Idol>().SsireumPushInvoke();
            Btn_img.GetComponent<Image>().color = Color.white;
        }
    }
    /// <summary>
    /// Routes the single game button to the active sport. Running taps call Run and hurdle taps
    /// call Jump, but only while Playing_RaceNow is set. Archery plays the shoot sound on every tap
    /// but fires only on the player's turn, then greys the button. Ssireum pushes while
    /// SsireumPlaying is set.
    /// </summary>
    public void GameBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (AhYukDae_Select.Sports_N == 0 && Playing_RaceNow == true) // 달리기
        {
            Me_Idol.GetComponent<AhYukDae_MeIdol>().Run();
        }
        if (AhYukDae_Select.Sports_N == 1)// 활쏘기
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().shoot();
            // MeShoot_b is set by MeShoot and cleared by EnemyShoot, so a tap during the
            // opponent's turn only plays the sound.
            if (MeShoot_b)
            {
                Bar_Point.GetComponent<AhYukDaeBarPoint>().GameBtn();
                _AhYukDae_MeIdol.ArcheryShoot();
                Btn_img.GetComponent<Image>().color = Color.gray;
            }
        }
        if (AhYukDae_Select.Sports_N == 2 && Playing_RaceNow == true)// 허들
        {
            Me_Idol.GetComponent<AhYukDae_MeIdol>().Jump();
        }
        if (AhYukDae_Select.Sports_N == 3 && SsireumPlaying == true)// 씨름
        {
            Me_Idol.GetComponent<AhYukDae_MeIdol>().SsireumPush();
        }
    }
}
