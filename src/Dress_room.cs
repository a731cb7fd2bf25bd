/*
 * Runs a dressing-room screen where up to ten members are placed on a stage, posed, dressed and
 * shown against a coloured background. Start reads saved preferences, builds the hair list for the
 * stored group gender, picks a random background and applies placement TYPE.1. Tapping a member
 * slot adds its trainee and selects it. Tapping an item then writes a hair, clothes or special ID
 * into that slot's Dressroom_PO component, but only for items tinted white. The Set…_part methods
 * tint white only the items listed under the MyHair_, MyClo_, MySHair_ or MySClo_ preference keys.
 * Shared fields (NowPoseNumber, NowSelectedPO_N, ItemType, Member_b) carry state between taps, and
 * the done buttons switch between the editing layout and a preview layout.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class Dress_room : MonoBehaviour {

    /// <summary>
    /// Labels for the option headers, item tabs, gender buttons and done button; Start fills each
    /// one from text_controll.data using the current language value.
    /// </summary>
    public Text back_g_text;
    public Text plament_text;
    public Text pose_text;
    public Text member_text;
    public Text hair_text;
    public Text clothes_text;
    public Text special_text;
    public Text Sphair_text;
    public Text Spclo_text;
    public Text Female_text;
    public Text Male_text;
    public Text btn_done;

    /// <summary>
    /// bg_panel is the stage backdrop; btn_c_N recolours it, and btn_done_/btn_done_back move it
    /// between its preview and editing positions.
    /// </summary>
    public GameObject bg_panel;
    public GameObject top_option;
    public GameObject bot_option;
    public GameObject done_bck_btn;
    public GameObject Item_window;
    /// <summary>
    /// option_1..option_3 are the background, placement and pose panels; at most one is open at a
    /// time, and each _N_on/_N_off pair shows which tab button is offered.
    /// </summary>
    public GameObject option_1;
    public GameObject option_2;
    public GameObject option_3;
    public GameObject _1_on;
    public GameObject _1_off;
    public GameObject _2_on;
    public GameObject _2_off;
    public GameObject _3_on;
    public GameObject _3_off;
    public GameObject stage_img;
    public GameObject flower_img;
    public GameObject fan_img;

    public GameObject[] MEMBER_Obj;
    /// <summary>
    /// Per-slot remove buttons. A member's button is shown only while that member is selected.
    /// </summary>
    public GameObject[] MinusBtn;
    /// <summary>
    /// Per-slot trainee figures. They are active only while Member_b at the same index is true, and
    /// every pose method swaps their Animator controllers.
    /// </summary>
    public GameObject[] Trainee_Obj;
    /// <summary>
    /// Per-slot highlight objects. At most one is active at a time, and Btn_SelectItem accepts an
    /// item only while the light at NowSelectedPO_N is active.
    /// </summary>
    public GameObject[] MemberLight;
    
    public List<Vector3> PlacementPosition_0 = new List<Vector3>(new Vector3[10]); // the inspector's ten slot positions (values unknown: 0)
    public List<Vector3> PlacementPosition_1 = new List<Vector3>(new Vector3[10]);
    public List<Vector3> PlacementPosition_2 = new List<Vector3>(new Vector3[10]);
    public List<Vector3> PlacementPosition_3 = new List<Vector3>(new Vector3[10]);
    public List<Vector3> PlacementPosition_4 = new List<Vector3>(new Vector3[10]);
    public List<Vector3> PlacementPosition_5 = new List<Vector3>(new Vector3[10]);
    public List<Vector3> PlacementPosition_6 = new List<Vector3>(new Vector3[10]);

    /// <summary>
    /// 0 selects the boy item lists and 1 the girl lists. Start sets it from the group's saved
    /// gender, and Btn_Boy/Btn_Gril change it.
    /// </summary>
    private int NowGender;
    /// <summary>
    /// Read once in Start; the special variants below cap how many Sp_part entries Set_SP_Hair_part
    /// and Set_SP_Clo_part fill.
    /// </summary>
    private int SavedNumof_Hair;
    private int SavedNumof_Clo;
    /// <summary>
    /// Number of special hair and special clothes entries loaded in Start. Sp_part indices at or
    /// past these values are hidden rather than filled.
    /// </summary>
    private int SavedNumof_SpHair;
    private int SavedNumof_SpClo;

    public Text back_g_text_in;
    public Text plament_text_in;
    public Text pose_text_in;
    public Text stage_text;
    public Text flower_text;
    public Text fan_text;

    public GameObject check_1;
    public GameObject check_2;
    public GameObject check_3;

    public GameObject Button_on_1;
    public GameObject Button_off_1;
    public GameObject Button_on_2;
    public GameObject Button_off_2;
    public GameObject Button_on_3;
    public GameObject Button_off_3;

    /// <summary>
    /// Last random fan position. randomY is chosen from FanN's band in fan_position and keeps its
    /// previous value when no band matches.
    /// </summary>
    public float randomX;
    public float randomY;
    /// <summary>
    /// Count of fans spawned since the fan toggle was switched on. fan_plus_check stops at 71, and
    /// check_img_3_off resets it to 0.
    /// </summary>
    private int FanN;

    /// <summary>
    /// Whether each of the ten slots currently shows its trainee. btn_Member_N sets it and
    /// btn_minus_N clears it; it is not read anywhere else.
    /// </summary>
    private bool[] Member_b = new bool[10];
    /// <summary>
    /// Index of the last member highlighted by btn_Member_N. It is not cleared on deselect or
    /// remove; Btn_SelectItem instead checks that MemberLight at this index is still active.
    /// </summary>
    private int NowSelectedPO_N;

    public Image Btn_HairImg;
    public Image Btn_CloImg;
    public Image BtnSp_Img;
    public Image BtnSp_Hair;
    public Image BtnSp_Clo;

    /// <summary>
    /// Btn_Img[0] is the selected look and Btn_Img[1] the unselected look for the hair, clothes and
    /// special tabs. Btn_Boy and Btn_Gril compare against Btn_Img[0] to tell which tab is open.
    /// </summary>
    public Sprite[] Btn_Img;
    /// <summary>
    /// BtnSpType_Img[0] marks the chosen and [1] the unchosen button in the boy/girl pair and the
    /// special hair/clothes pair.
    /// </summary>
    public Sprite[] BtnSpType_Img;

    /// <summary>
    /// Which slot field Btn_SelectItem writes: 0 hair, 1 clothes, 2 special hair, 3 special
    /// clothes. btn_done_back treats any value of 2 or more as the special tab.
    /// </summary>
    private int ItemType;

    public GameObject ItemListObj;
    public GameObject SpItemListObj;
    public GameObject Sp_item;
    public GameObject item;
    public GameObject GenderBtn;
    public GameObject SpTypeBtn;
    public GameObject Btn_Boy_Obj;
    public GameObject Btn_Girl_Obj;
    
    private List<int> Boy_Number = new List<int>
    {
    200,201,202,203,204,205,206,207,
    216,217,218,219,220,
    226,227,228,229,230,
    236,237,238,239,240,
    246,247,248,249,250,
    256,257,258,259,260,
    266,267,268,269,270,
    276,277,278,279,280,
        287,
    291,292,293,294,295,
        306,307,308,309,310,
        316,317,318,319,320,
    337,338,339,340,341,342,343,344,345,346,347,348,349,350,351,352,
    373,374,375,376,377
    };
    /// <summary>
    /// Preference indices read for the New_part list when NowGender is 1; it holds 98 numbers.
    /// SetHair_part_Girl and SetClo_part_Girl hide New_part entries at or beyond this count.
    /// </summary>
    private List<int> Girl_Number = new List<int>
    {
    208,209,210,211,212,213,214,215,
    221,222,223,224,225,
    231,232,233,234,235,
    241,242,243,244,245,
    251,252,253,254,255,
    261,262,263,264,265,
    271,272,273,274,275,
    281,282,283,284,285,286,
        288,289,290,
    296,297,298,299,300,301,302,303,304,305,
        311,312,313,314,315,
        321,322,323,324,325,326,327,328,329,330,331,332,333,334,335,336,
    353,354,355,356,357,358,359,360,361,362,363,364,365,366,367,368,369,370,371,372
    };

    /// <summary>
    /// Basic_part is read at indices 0..99 and so needs at least 100 entries. New_part needs at
    /// least as many entries as the longer of Boy_Number and Girl_Number, because the ownership
    /// loops index it up to that count.
    /// </summary>
    public Image[] Basic_part;
    public Image[] New_part;
    /// <summary>
    /// Shared by special hair and special clothes. Each entry needs an Animator, since
    /// Set_SP_Hair_part and Set_SP_Clo_part toggle it per item.
    /// </summary>
    public Image[] Sp_part;

    /// <summary>
    /// Current pose 0..6, set by Btn_Pose_N. btn_Member_N and btn_done_ read it to give a newly
    /// shown trainee the matching animation.
    /// </summary>
    private int NowPoseNumber;

    /// <summary>
    /// Builds the initial editing layout. It restores saved settings, fills the hair list, sets
    /// every panel and toggle to its off state, localises the labels, then picks a background and
    /// placement. It ends with all ten members removed and unselected.
    /// </summary>
    void Start()
    {
        // lang_int comes from a stored string and is used below as the second index into
        // text_controll.data, so it must be set before any label lookup.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        // Called before any text_controll.data lookup in this method.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        SavedNumof_Hair = PlayerPrefs.GetInt("SavedNumof_Hair", 0);
        SavedNumof_Clo = PlayerPrefs.GetInt("SavedNumof_Clo", 0);
        SavedNumof_SpHair = PlayerPrefs.GetInt("SavedNumof_SpHair", 0);
        SavedNumof_SpClo = PlayerPrefs.GetInt("SavedNumof_SpClo", 0);

        // The key is built from the current group number. A stored value other than "m" or "f"
        // leaves NowGender at its default of 0, so the boy lists are shown.
        string Gender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
        if (Gender == "m")
        {
            NowGender = 0;
        }
        if (Gender == "f")
        {
            NowGender = 1;
        }

        // Shows the hair tab first. It needs NowGender set above, because it picks
        // SetHair_part_Boy or SetHair_part_Girl from it. It also plays the click sound during
        // start-up.
        Btn_Hair();

        // The stored flag chooses one of two heights for the top bar: 0 gives y 1328, and any
        // other value gives y 1603. btn_done_back repeats the same choice.
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
        if (shop_controll.BUFF_AD == 0)
        {
            top_option.GetComponent<RectTransform>().localPosition = new Vector3(0, 1328, 0);
        }
        else
        {
            top_option.GetComponent<RectTransform>().localPosition = new Vector3(0, 1603, 0);
        }
        
        top_option.SetActive(true);
        Item_window.SetActive(true);
        done_bck_btn.SetActive(false);

        // Every option panel starts closed and every tab shows its open button, the same state the
        // btn_N_off methods produce.
        option_1.SetActive(false);
        option_2.SetActive(false);
        option_3.SetActive(false);

        _1_on.SetActive(true);
        _1_off.SetActive(false);
        _2_on.SetActive(true);
        _2_off.SetActive(false);
        _3_on.SetActive(true);
        _3_off.SetActive(false);

        // Stage, flower and fan extras start off, with check icons set to icon_44. check_img_N_on
        // swaps the icon to icon_45 when the extra is turned on.
        stage_img.SetActive(false);
        flower_img.SetActive(false);
        fan_img.SetActive(false);

        Button_on_1.SetActive(true);
        Button_off_1.SetActive(false);
        Button_on_2.SetActive(true);
        Button_off_2.SetActive(false);
        Button_on_3.SetActive(true);
        Button_off_3.SetActive(false);

        check_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_44");
        check_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_44");
        check_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_44");

        back_g_text.text = string.Format("{0}", text_controll.data[1734][setting_controll.lang_int]);
        plament_text.text = string.Format("{0}", text_controll.data[1735][setting_controll.lang_int]);
        pose_text.text = string.Format("{0}", text_controll.data[1736][setting_controll.lang_int]);
        member_text.text = string.Format("{0}", text_controll.data[1439][setting_controll.lang_int]);
        hair_text.text = string.Format("{0}", text_controll.data[171][setting_controll.lang_int]);
        clothes_text.text = string.Format("{0}", text_controll.data[172][setting_controll.lang_int]);
        Sphair_text.text = string.Format("{0}", text_controll.data[171][setting_controll.lang_int]);
        Spclo_text.text = string.Format("{0}", text_controll.data[172][setting_controll.lang_int]);
        special_text.text = string.Format("{0}", text_controll.data[781][setting_controll.lang_int]);

        stage_text.text = string.Format("{0}", text_controll.data[1737][setting_controll.lang_int]);
        flower_text.text = string.Format("{0}", text_controll.data[1738][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}", text_controll.data[131][setting_controll.lang_int]);

        btn_done.text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);

        Male_text.text = string.Format("{0}", text_controll.data[419][setting_controll.lang_int]);
        Female_text.text = string.Format("{0}", text_controll.data[420][setting_controll.lang_int]);

        // Placement and pose labels start at TYPE.1, matching btn_Placement_0 and the default
        // NowPoseNumber of 0.
        plament_text_in.text = string.Format("TYPE.{0}", 1);
        pose_text_in.text = string.Format("TYPE.{0}", 1);
        // Random.Range with int arguments excludes the upper bound, so RCN is 1..24. Each value
        // names an existing btn_c_N method, which Invoke calls by its string name.
        int RCN = UnityEngine.Random.Range(1, 25);
        Invoke("btn_c_" + RCN, 0f);

        // Clears all ten slots: no trainee shown, no remove button, no flag set. This keeps
        // Member_b consistent with Trainee_Obj for the member buttons' first-tap check.
        for (int I = 0; I < 10; I++)
        {
            MinusBtn[I].SetActive(false);
            Trainee_Obj[I].SetActive(false);
            Member_b[I] = false;
        }
        for (int I = 0; I < 10; I++)
        {
            MemberLight[I].SetActive(false);
        }
        // Every branch calls btn_Placement_0, so the screen opens with placement TYPE.1 and the
        // sibling order that method sets.
        int RandomNumber = Random.Range(0, 1);
        if (RandomNumber == 0)
            btn_Placement_0();
        else if (RandomNumber == 1)
            btn_Placement_0();
        else if (RandomNumber == 2)
            btn_Placement_0();
        else if (RandomNumber == 3)
            btn_Placement_0();
        else if (RandomNumber == 4)
            btn_Placement_0();
        else if (RandomNumber == 5)
            btn_Placement_0();
        else if (RandomNumber == 6)
            btn_Placement_0();
    }

    /// <summary>
    /// Opens the background panel and closes the other two. Only one option panel can be open, so
    /// each btn_N_on sets all six tab objects explicitly.
    /// </summary>
    public void btn_1_on()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        option_1.SetActive(true);
        option_2.SetActive(false);
        option_3.SetActive(false);
        _1_on.SetActive(false);
        _1_off.SetActive(true);
        _2_on.SetActive(true);
        _2_off.SetActive(false);
        _3_on.SetActive(true);
        _3_off.SetActive(false);
    }
    /// <summary>
    /// Closes every option panel and resets all tabs to their open buttons. btn_2_off and btn_3_off
    /// produce the same state and are reused after a placement or pose choice.
    /// </summary>
    public void btn_1_off()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        option_1.SetActive(false);
        option_2.SetActive(false);
        option_3.SetActive(false);
        _1_on.SetActive(true);
        _1_off.SetActive(false);
        _2_on.SetActive(true);
        _2_off.SetActive(false);
        _3_on.SetActive(true);
        _3_off.SetActive(false);
    }
    /// <summary>
    /// Same pattern as btn_1_on, but for the placement panel.
    /// </summary>
    public void btn_2_on()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        option_1.SetActive(false);
        option_2.SetActive(true);
        option_3.SetActive(false);
        _1_on.SetActive(true);
        _1_off.SetActive(false);
        _2_on.SetActive(false);
        _2_off.SetActive(true);
        _3_on.SetActive(true);
        _3_off.SetActive(false);
    }
    public void btn_2_off()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        option_1.SetActive(false);
        option_2.SetActive(false);
        option_3.SetActive(false);
        _1_on.SetActive(true);
        _1_off.SetActive(false);
        _2_on.SetActive(true);
        _2_off.SetActive(false);
        _3_on.SetActive(true);
        _3_off.SetActive(false);
    }
    /// <summary>
    /// Same pattern as btn_1_on, but for the pose panel.
    /// </summary>
    public void btn_3_on()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        option_1.SetActive(false);
        option_2.SetActive(false);
        option_3.SetActive(true);
        _1_on.SetActive(true);
        _1_off.SetActive(false);
        _2_on.SetActive(true);
        _2_off.SetActive(false);
        _3_on.SetActive(false);
        _3_off.SetActive(true);
    }
    public void btn_3_off()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        option_1.SetActive(false);
        option_2.SetActive(false);
        option_3.SetActive(false);
        _1_on.SetActive(true);
        _1_off.SetActive(false);
        _2_on.SetActive(true);
        _2_off.SetActive(false);
        _3_on.SetActive(true);
        _3_off.SetActive(false);
    }
    /// <summary>
    /// Turns the stage extra on. The on/off button pair swaps, and the check icon changes to
    /// icon_45; check_img_1_off reverses each step.
    /// </summary>
    public void check_img_1_on()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Button_on_1.SetActive(false);
        Button_off_1.SetActive(true);
        check_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_45");
        stage_img.SetActive(true);
    }
    public void check_img_1_off()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Button_on_1.SetActive(true);
        Button_off_1.SetActive(false);
        check_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_44");
        stage_img.SetActive(false);
    }
    /// <summary>
    /// Same toggle as check_img_1_on, driving the flower image.
    /// </summary>
    public void check_img_2_on()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Button_on_2.SetActive(false);
        Button_off_2.SetActive(true);
        check_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_45");
        flower_img.SetActive(true);
    }
    public void check_img_2_off()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Button_on_2.SetActive(true);
        Button_off_2.SetActive(false);
        check_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_44");
        flower_img.SetActive(false);
    }
    /// <summary>
    /// Turns the fan extra on by calling fan_plus_check every 0.2 seconds, starting at once. Each
    /// call spawns fans until FanN reaches 71, when the repeat cancels itself.
    /// </summary>
    public void check_img_3_on()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Button_on_3.SetActive(false);
        Button_off_3.SetActive(true);
        check_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_45");
        InvokeRepeating("fan_plus_check",0f,0.2f);
    }
    /// <summary>
    /// Stops spawning and destroys every child of Down_fan, then resets FanN so the next switch-on
    /// starts a fresh crowd at the front band. Turning it off mid-spawn also works, because
    /// CancelInvoke stops the pending repeat first.
    /// </summary>
    public void check_img_3_off()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Button_on_3.SetActive(true);
        Button_off_3.SetActive(false);
        check_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_44");
        CancelInvoke("fan_plus_check");
        foreach (Transform child in GameObject.Find("Down_fan").transform)
        {
            Destroy(child.gameObject);
        }
        FanN = 0;
    }
    
    /// <summary>
    /// Spawns one fan prefab under Down_fan at a random x in -900..900. Its y steps 70 units lower
    /// for each band of FanN: 0–10 gives -300, 11–20 gives -370, and so on, up to 51–70 at -650.
    /// For example, FanN 23 falls in the 21–30 band, so y is -440.
    /// </summary>
    public void fan_position()
    {
        randomX = UnityEngine.Random.Range(-900f, 900f);
        randomX = UnityEngine.Random.Range(-900f, 900f);

        if (FanN >= 0 && FanN <= 10)
        {
            randomY = -300f;
        }
        if (FanN > 10 && FanN <= 20)
        {
            randomY = -370f;
        }
        if (FanN > 20 && FanN <= 30)
        {
            randomY = -440f;
        }
        if (FanN > 30 && FanN <= 40)
        {
            randomY = -510f;
        }
        if (FanN > 40 && FanN <= 50)
        {
            randomY = -580f;
        }
        if (FanN > 50 && FanN <= 70)
        {
            randomY = -650f;
        }

        // _child2 holds the prefab asset and _child the new instance; both are shared static slots
        // that other screens also overwrite.
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1_1");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1_1"));
        // SetParent keeps the world position by default, so the local position is set afterwards
        // and the scale is copied back from the prefab asset.
        Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
        Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Each call runs the five guards in order, and a guard that increments FanN can let the
    /// following guards pass in the same call. From 0, one call spawns five fans (FanN ends at 5).
    /// Once FanN is above 40, only the last guard passes, so one fan spawns per call until FanN
    /// reaches 71.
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
        // Reached when the last guard raised FanN from 70 to 71. Every spawned fan switches to
        // fan_motion_10, and the repeat is cancelled so no more fans spawn. If check_img_3_off has
        // not run, FanN stays at 71 and later calls would do nothing.
        if (FanN == 71)
        {
            foreach(Transform child in GameObject.Find("Down_fan").transform)
            {
                child.GetComponent<Animator>().Play("fan_motion_10");
            }
            CancelInvoke("fan_plus_check");
        }
    }
    
    /// <summary>
    /// btn_c_1..btn_c_24 share one pattern. Each gives last_panel and bg_panel the same Color32 and
    /// sets the background label to text entry 1738+N; for example, btn_c_5 uses entry 1743. Start
    /// calls one of them at random.
    /// </summary>
    public void btn_c_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(191, 57, 51, 255);
        bg_panel.GetComponent<Image>().color = new Color32(191, 57, 51, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1739][setting_controll.lang_int]);
    }
    /// <summary>
    /// Second background choice; label entry 1740.
    /// </summary>
    public void btn_c_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(255, 121, 117, 255);
        bg_panel.GetComponent<Image>().color = new Color32(255, 121, 117, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1740][setting_controll.lang_int]);
    }
    public void btn_c_3()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(255, 144, 47, 255);
        bg_panel.GetComponent<Image>().color = new Color32(255, 144, 47, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1741][setting_controll.lang_int]);
    }
    public void btn_c_4()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(255, 198, 144, 255);
        bg_panel.GetComponent<Image>().color = new Color32(255, 198, 144, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1742][setting_controll.lang_int]);
    }
    /// <summary>
    /// Fifth background choice; label entry 1743.
    /// </summary>
    public void btn_c_5()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(255, 193, 55, 255);
        bg_panel.GetComponent<Image>().color = new Color32(255, 193, 55, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1743][setting_controll.lang_int]);
    }
    public void btn_c_6()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(255, 237, 154, 255);
        bg_panel.GetComponent<Image>().color = new Color32(255, 237, 154, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1744][setting_controll.lang_int]);
    }
    public void btn_c_7()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(209, 255, 81, 255);
        bg_panel.GetComponent<Image>().color = new Color32(209, 255, 81, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1745][setting_controll.lang_int]);
    }
    public void btn_c_8()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(248, 255, 136, 255);
        bg_panel.GetComponent<Image>().color = new Color32(248, 255, 136, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1746][setting_controll.lang_int]);
    }
    public void btn_c_9()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(101, 219, 97, 255);
        bg_panel.GetComponent<Image>().color = new Color32(101, 219, 97, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1747][setting_controll.lang_int]);
    }
    public void btn_c_10()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(159, 245, 133, 255);
        bg_panel.GetComponent<Image>().color = new Color32(159, 245, 133, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1748][setting_controll.lang_int]);
    }
    /// <summary>
    /// Eleventh background choice; label entry 1749.
    /// </summary>
    public void btn_c_11()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(93, 222, 191, 255);
        bg_panel.GetComponent<Image>().color = new Color32(93, 222, 191, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1749][setting_controll.lang_int]);
    }
    public void btn_c_12()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(180, 252, 238, 255);
        bg_panel.GetComponent<Image>().color = new Color32(180, 252, 238, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1750][setting_controll.lang_int]);
    }
    public void btn_c_13()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(75, 147, 222, 255);
        bg_panel.GetComponent<Image>().color = new Color32(75, 147, 222, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1751][setting_controll.lang_int]);
    }
    public void btn_c_14()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(161, 206, 251, 255);
        bg_panel.GetComponent<Image>().color = new Color32(161, 206, 251, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1752][setting_controll.lang_int]);
    }
    public void btn_c_15()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(47, 71, 222, 255);
        bg_panel.GetComponent<Image>().color = new Color32(47, 71, 222, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1753][setting_controll.lang_int]);
    }
    public void btn_c_16()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(152, 163, 248, 255);
        bg_panel.GetComponent<Image>().color = new Color32(152, 163, 248, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1754][setting_controll.lang_int]);
    }
    public void btn_c_17()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(120, 74, 198, 255);
        bg_panel.GetComponent<Image>().color = new Color32(120, 74, 198, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1755][setting_controll.lang_int]);
    }
    /// <summary>
    /// Eighteenth background choice; label entry 1756.
    /// </summary>
    public void btn_c_18()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(194, 162, 249, 255);
        bg_panel.GetComponent<Image>().color = new Color32(194, 162, 249, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1756][setting_controll.lang_int]);
    }
    public void btn_c_19()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(184, 73, 208, 255);
        bg_panel.GetComponent<Image>().color = new Color32(184, 73, 208, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1757][setting_controll.lang_int]);
    }
    public void btn_c_20()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(235, 175, 250, 255);
        bg_panel.GetComponent<Image>().color = new Color32(235, 175, 250, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1758][setting_controll.lang_int]);
    }
    /// <summary>
    /// Twenty-first choice: fully white backdrop, with label entry 1759.
    /// </summary>
    public void btn_c_21()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        bg_panel.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1759][setting_controll.lang_int]);
    }
    public void btn_c_22()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(167, 167, 167, 255);
        bg_panel.GetComponent<Image>().color = new Color32(167, 167, 167, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1760][setting_controll.lang_int]);
    }
    public void btn_c_23()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(87, 87, 87, 255);
        bg_panel.GetComponent<Image>().color = new Color32(87, 87, 87, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1761][setting_controll.lang_int]);
    }
    /// <summary>
    /// Last background choice: black backdrop, with label entry 1762, the highest entry used by the
    /// btn_c_ methods.
    /// </summary>
    public void btn_c_24()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(0, 0, 0, 255);
        bg_panel.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1762][setting_controll.lang_int]);
    }

    /// <summary>
    /// Leaves the screen: it shows the office object again, turns last_panel black, opens a new
    /// INVENTORY instance under Main_panel, and finally destroys the object named DRESSROOM(Clone).
    /// Nothing chosen here is written to PlayerPrefs.
    /// </summary>
    public void btn_back_()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Main_controll.OFFICE_OBj.SetActive(true);
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(0, 0, 0, 255);
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/INVENTORY");
        // As in fan_position, the instance's local position and scale are copied from the prefab
        // asset, because SetParent keeps the world position by default.
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        Destroy(GameObject.Find("DRESSROOM(Clone)"));
    }

    /// <summary>
    /// Switches to preview. The backdrop moves down to y -625, all editing controls hide, and the
    /// done/back button appears. The loop then prepares each slot for viewing.
    /// </summary>
    public void btn_done_()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        bg_panel.GetComponent<RectTransform>().localPosition = new Vector3(-6.78f, -625.0f, 0.0f);

        top_option.SetActive(false);
        bot_option.SetActive(false);
        done_bck_btn.SetActive(true);
        SpTypeBtn.SetActive(false);
        GenderBtn.SetActive(false);

        // For each slot, MEMBER_Obj is deactivated and then activated again, which runs its
        // OnDisable/OnEnable handlers. Its own Image is disabled so only its children remain
        // visible. Poses 0 and 6 are replayed by state name. Poses 1–5 keep the controllers set by
        // Btn_Pose_N.
        for (int I = 0; I < 10; I++)
        {
            MinusBtn[I].SetActive(false);
            MEMBER_Obj[I].SetActive(false);
            MEMBER_Obj[I].SetActive(true);
            MemberLight[I].SetActive(false);
            MEMBER_Obj[I].GetComponent<Image>().enabled = false;

            if (NowPoseNumber == 0)
            {
                Trainee_Obj[I].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[I].GetComponent<Animator>().Play("defalt_trainAnim");
            }
            if (NowPoseNumber == 6)
            {
                Trainee_Obj[I].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[I].GetComponent<Animator>().Play("idol_dance_2");
            }
        }
    }

    /// <summary>
    /// Returns from preview to editing. It restores the top bar height from BUFF_AD and the
    /// backdrop to y 305.4, and reopens the item area that matches ItemType. Slot images are
    /// re-enabled because btn_done_ disabled them.
    /// </summary>
    public void btn_done_back()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (shop_controll.BUFF_AD == 0)
        {
            top_option.GetComponent<RectTransform>().localPosition = new Vector3(0, 1328, 0);
        }
        else
        {
            top_option.GetComponent<RectTransform>().localPosition = new Vector3(0, 1603, 0);
        }
        bg_panel.GetComponent<RectTransform>().localPosition = new Vector3(-6.78f, 305.4f, 0.0f);
        top_option.SetActive(true);
        bot_option.SetActive(true);
        done_bck_btn.SetActive(false);
        // With ItemType 2 or 3, the special list and its hair/clothes switch come back. With 0 or
        // 1, the normal list and the gender switch come back.
        if (ItemType >= 2)
        {
            SpTypeBtn.SetActive(true);
            Sp_item.SetActive(true);
            item.SetActive(false);
        }
        else
        {
            GenderBtn.SetActive(true);
            Sp_item.SetActive(false);
            item.SetActive(true);
        }
        for (int I = 0; I < 10; I++)
        {
            MEMBER_Obj[I].GetComponent<Image>().enabled = true;
        }
    }


    /// <summary>
    /// Moves the ten slots to PlacementPosition_0 and closes the placement panel. Each
    /// SetAsFirstSibling moves an object to index 0, so the last call ends rearmost in UI draw
    /// order. The final order starts 9, 8, 7, 6, and the other six keep their previous relative
    /// order.
    /// </summary>
    public void btn_Placement_0()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        plament_text_in.text = string.Format("TYPE.{0}", 1);
        btn_2_off();
        for (int I = 0; I < 10; I++)
        {
            MEMBER_Obj[I].transform.localPosition = new Vector3(PlacementPosition_0[I].x, PlacementPosition_0[I].y, PlacementPosition_0[I].z);
        }
        MEMBER_Obj[6].transform.SetAsFirstSibling();
        MEMBER_Obj[7].transform.SetAsFirstSibling();
        MEMBER_Obj[8].transform.SetAsFirstSibling();
        MEMBER_Obj[9].transform.SetAsFirstSibling();
    }

    /// <summary>
    /// TYPE.2 placement. Nine of the ten slots are moved to the front in turn, so the order becomes
    /// 0, 2, 7, 9, 1, 5, 3, 6, 8 and then slot 4. Slot 4 is the only one not moved, so it ends
    /// drawn on top.
    /// </summary>
    public void btn_Placement_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        plament_text_in.text = string.Format("TYPE.{0}", 2);
        btn_2_off();
        for (int I = 0; I < 10; I++)
        {
            MEMBER_Obj[I].transform.localPosition = new Vector3(PlacementPosition_1[I].x, PlacementPosition_1[I].y, PlacementPosition_1[I].z);
        }
        MEMBER_Obj[8].transform.SetAsFirstSibling();
        MEMBER_Obj[6].transform.SetAsFirstSibling();
        MEMBER_Obj[3].transform.SetAsFirstSibling();
        MEMBER_Obj[5].transform.SetAsFirstSibling();
        MEMBER_Obj[1].transform.SetAsFirstSibling();
        MEMBER_Obj[9].transform.SetAsFirstSibling();
        MEMBER_Obj[7].transform.SetAsFirstSibling();
        MEMBER_Obj[2].transform.SetAsFirstSibling();
        MEMBER_Obj[0].transform.SetAsFirstSibling();
    }

    /// <summary>
    /// TYPE.3 placement. Only slots 7, 8 and 9 are reordered, ending as 9, 8, 7 at the back. Slots
    /// 0–6 keep whatever order the previous placement left.
    /// </summary>
    public void btn_Placement_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        plament_text_in.text = string.Format("TYPE.{0}", 3);
        btn_2_off();
        for (int I = 0; I < 10; I++)
        {
            MEMBER_Obj[I].transform.localPosition = new Vector3(PlacementPosition_2[I].x, PlacementPosition_2[I].y, PlacementPosition_2[I].z);
        }
        MEMBER_Obj[7].transform.SetAsFirstSibling();
        MEMBER_Obj[8].transform.SetAsFirstSibling();
        MEMBER_Obj[9].transform.SetAsFirstSibling();
    }

    /// <summary>
    /// TYPE.4 placement. As in TYPE.2, slot 4 is the only one not moved, so the final draw order is
    /// 0, 1, 2, 9, 6, 7, 8, 3, 5, 4.
    /// </summary>
    public void btn_Placement_3()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        plament_text_in.text = string.Format("TYPE.{0}", 4);
        btn_2_off();
        for (int I = 0; I < 10; I++)
        {
            MEMBER_Obj[I].transform.localPosition = new Vector3(PlacementPosition_3[I].x, PlacementPosition_3[I].y, PlacementPosition_3[I].z);
        }
        MEMBER_Obj[5].transform.SetAsFirstSibling();
        MEMBER_Obj[3].transform.SetAsFirstSibling();
        MEMBER_Obj[8].transform.SetAsFirstSibling();
        MEMBER_Obj[7].transform.SetAsFirstSibling();
        MEMBER_Obj[6].transform.SetAsFirstSibling();
        MEMBER_Obj[9].transform.SetAsFirstSibling();
        MEMBER_Obj[2].transform.SetAsFirstSibling();
        MEMBER_Obj[1].transform.SetAsFirstSibling();
        MEMBER_Obj[0].transform.SetAsFirstSibling();
    }

    /// <summary>
    /// TYPE.5 placement. Five slots are moved, giving 9, 8, 7, 1, 0 at the back; the remaining five
    /// keep their earlier relative order above them.
    /// </summary>
    public void btn_Placement_4()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        plament_text_in.text = string.Format("TYPE.{0}", 5);
        btn_2_off();
        for (int I = 0; I < 10; I++)
        {
            MEMBER_Obj[I].transform.localPosition = new Vector3(PlacementPosition_4[I].x, PlacementPosition_4[I].y, PlacementPosition_4[I].z);
        }
        MEMBER_Obj[0].transform.SetAsFirstSibling();
        MEMBER_Obj[1].transform.SetAsFirstSibling();
        MEMBER_Obj[7].transform.SetAsFirstSibling();
        MEMBER_Obj[8].transform.SetAsFirstSibling();
        MEMBER_Obj[9].transform.SetAsFirstSibling();
    }

    /// <summary>
    /// TYPE.6 placement. The back of the draw order becomes 8, 7, 9, 2, 0.
    /// </summary>
    public void btn_Placement_5()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        plament_text_in.text = string.Format("TYPE.{0}", 6);
        btn_2_off();
        for (int I = 0; I < 10; I++)
        {
            MEMBER_Obj[I].transform.localPosition = new Vector3(PlacementPosition_5[I].x, PlacementPosition_5[I].y, PlacementPosition_5[I].z);
        }
        MEMBER_Obj[0].transform.SetAsFirstSibling();
        MEMBER_Obj[2].transform.SetAsFirstSibling();
        MEMBER_Obj[9].transform.SetAsFirstSibling();
        MEMBER_Obj[7].transform.SetAsFirstSibling();
        MEMBER_Obj[8].transform.SetAsFirstSibling();
    }

    /// <summary>
    /// TYPE.7 placement uses the same reordering as TYPE.6, with its own PlacementPosition_6
    /// coordinates.
    /// </summary>
    public void btn_Placement_6()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        plament_text_in.text = string.Format("TYPE.{0}", 7);
        btn_2_off();
        for (int I = 0; I < 10; I++)
        {
            MEMBER_Obj[I].transform.localPosition = new Vector3(PlacementPosition_6[I].x, PlacementPosition_6[I].y, PlacementPosition_6[I].z);
        }
        MEMBER_Obj[0].transform.SetAsFirstSibling();
        MEMBER_Obj[2].transform.SetAsFirstSibling();
        MEMBER_Obj[9].transform.SetAsFirstSibling();
        MEMBER_Obj[7].transform.SetAsFirstSibling();
        MEMBER_Obj[8].transform.SetAsFirstSibling();
    }

    /// <summary>
    /// First tap on an empty slot shows the trainee and gives it the animation for NowPoseNumber.
    /// Because Member_b becomes true first, the second block also runs in the same tap, so the new
    /// member is selected at once. Later taps toggle the selection. Selecting a member clears the
    /// lights and remove buttons of all ten slots first, so only one member is highlighted.
    /// </summary>
    public void btn_Member_0()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Member_b[0] == false)
        {
            Trainee_Obj[0].SetActive(true);
            Member_b[0] = true;
            if (NowPoseNumber == 0)
            {
                Trainee_Obj[0].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[0].GetComponent<Animator>().Play("defalt_trainAnim");
            }
            // Pose 1 gives each newly added trainee a random controller from sche_idol_1..3, since
            // the int upper bound 4 is excluded. Two members added at different times can differ.
            if (NowPoseNumber == 1)
            {
                int RCN = UnityEngine.Random.Range(1, 4);
                Trainee_Obj[0].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + RCN);
            }
            if (NowPoseNumber == 2)
            {
                Trainee_Obj[0].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 7);
            }
            if (NowPoseNumber == 3)
            {
                Trainee_Obj[0].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 11);
            }
            if (NowPoseNumber == 4)
            {
                Trainee_Obj[0].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 12);
            }
            if (NowPoseNumber == 5)
            {
                Trainee_Obj[0].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 13);
            }
            if (NowPoseNumber == 6)
            {
                Trainee_Obj[0].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[0].GetComponent<Animator>().Play("idol_dance_2");
            }
        }
        // With Member_b set, an active light means a tap deselects: the light and remove button
        // hide, but NowSelectedPO_N keeps this index. Btn_SelectItem then rejects items, because
        // the light is off.
        if (Member_b[0] == true)
        {
            if (MemberLight[0].activeInHierarchy)
            {
                MinusBtn[0].SetActive(false);
                MemberLight[0].SetActive(false);
            }
            else if (!MemberLight[0].activeInHierarchy)
            {
                for (int I = 0; I < 10; I++)
                {
                    MinusBtn[I].SetActive(false);
                    MemberLight[I].SetActive(false);
                }
                MinusBtn[0].SetActive(true);
                MemberLight[0].SetActive(true);
                NowSelectedPO_N = 0;
            }
        }
    }

    /// <summary>
    /// Same add-then-select logic as btn_Member_0, for slot 1.
    /// </summary>
    public void btn_Member_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Member_b[1] == false)
        {
            Trainee_Obj[1].SetActive(true);
            Member_b[1] = true;
            if (NowPoseNumber == 0)
            {
                Trainee_Obj[1].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[1].GetComponent<Animator>().Play("defalt_trainAnim");
            }
            if (NowPoseNumber == 1)
            {
                int RCN = UnityEngine.Random.Range(1, 4);
                Trainee_Obj[1].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + RCN);
            }
            if (NowPoseNumber == 2)
            {
                Trainee_Obj[1].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 7);
            }
            if (NowPoseNumber == 3)
            {
                Trainee_Obj[1].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 11);
            }
            if (NowPoseNumber == 4)
            {
                Trainee_Obj[1].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 12);
            }
            if (NowPoseNumber == 5)
            {
                Trainee_Obj[1].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 13);
            }
            if (NowPoseNumber == 6)
            {
                Trainee_Obj[1].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[1].GetComponent<Animator>().Play("idol_dance_2");
            }
        }
        if (Member_b[1] == true)
        {
            if (MemberLight[1].activeInHierarchy)
            {
                MinusBtn[1].SetActive(false);
                MemberLight[1].SetActive(false);
            }
            else
            {
                for (int I = 0; I < 10; I++)
                {
                    MinusBtn[I].SetActive(false);
                    MemberLight[I].SetActive(false);
                }
                MinusBtn[1].SetActive(true);
                MemberLight[1].SetActive(true);
                NowSelectedPO_N = 1;
            }
        }
    }

    /// <summary>
    /// Same add-then-select logic as btn_Member_0, for slot 2.
    /// </summary>
    public void btn_Member_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Member_b[2] == false)
        {
            Trainee_Obj[2].SetActive(true);
            Member_b[2] = true;
            if (NowPoseNumber == 0)
            {
                Trainee_Obj[2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[2].GetComponent<Animator>().Play("defalt_trainAnim");
            }
            if (NowPoseNumber == 1)
            {
                int RCN = UnityEngine.Random.Range(1, 4);
                Trainee_Obj[2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + RCN);
            }
            if (NowPoseNumber == 2)
            {
                Trainee_Obj[2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 7);
            }
            if (NowPoseNumber == 3)
            {
                Trainee_Obj[2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 11);
            }
            if (NowPoseNumber == 4)
            {
                Trainee_Obj[2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 12);
            }
            if (NowPoseNumber == 5)
            {
                Trainee_Obj[2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 13);
            }
            if (NowPoseNumber == 6)
            {
                Trainee_Obj[2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[2].GetComponent<Animator>().Play("idol_dance_2");
            }
        }
        if (Member_b[2] == true)
        {
            if (MemberLight[2].activeInHierarchy)
            {
                MinusBtn[2].SetActive(false);
                MemberLight[2].SetActive(false);
            }
            else
            {
                for (int I = 0; I < 10; I++)
                {
                    MinusBtn[I].SetActive(false);
                    MemberLight[I].SetActive(false);
                }
                MinusBtn[2].SetActive(true);
                MemberLight[2].SetActive(true);
                NowSelectedPO_N = 2;
            }
        }
    }

    /// <summary>
    /// Same add-then-select logic as btn_Member_0, for slot 3.
    /// </summary>
    public void btn_Member_3()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Member_b[3] == false)
        {
            Trainee_Obj[3].SetActive(true);
            Member_b[3] = true;
            if (NowPoseNumber == 0)
            {
                Trainee_Obj[3].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[3].GetComponent<Animator>().Play("defalt_trainAnim");
            }
            if (NowPoseNumber == 1)
            {
                int RCN = UnityEngine.Random.Range(1, 4);
                Trainee_Obj[3].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + RCN);
            }
            if (NowPoseNumber == 2)
            {
                Trainee_Obj[3].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 7);
            }
            if (NowPoseNumber == 3)
            {
                Trainee_Obj[3].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 11);
            }
            if (NowPoseNumber == 4)
            {
                Trainee_Obj[3].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 12);
            }
            if (NowPoseNumber == 5)
            {
                Trainee_Obj[3].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 13);
            }
            if (NowPoseNumber == 6)
            {
                Trainee_Obj[3].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[3].GetComponent<Animator>().Play("idol_dance_2");
            }
        }
        if (Member_b[3] == true)
        {
            if (MemberLight[3].activeInHierarchy)
            {
                MinusBtn[3].SetActive(false);
                MemberLight[3].SetActive(false);
            }
            else
            {
                for (int I = 0; I < 10; I++)
                {
                    MinusBtn[I].SetActive(false);
                    MemberLight[I].SetActive(false);
                }
                MinusBtn[3].SetActive(true);
                MemberLight[3].SetActive(true);
                NowSelectedPO_N = 3;
            }
        }
    }

    /// <summary>
    /// Same add-then-select logic as btn_Member_0, for slot 4.
    /// </summary>
    public void btn_Member_4()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Member_b[4] == false)
        {
            Trainee_Obj[4].SetActive(true);
            Member_b[4] = true;
            if (NowPoseNumber == 0)
            {
                Trainee_Obj[4].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[4].GetComponent<Animator>().Play("defalt_trainAnim");
            }
            if (NowPoseNumber == 1)
            {
                int RCN = UnityEngine.Random.Range(1, 4);
                Trainee_Obj[4].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + RCN);
            }
            if (NowPoseNumber == 2)
            {
                Trainee_Obj[4].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 7);
            }
            if (NowPoseNumber == 3)
            {
                Trainee_Obj[4].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 11);
            }
            if (NowPoseNumber == 4)
            {
                Trainee_Obj[4].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 12);
            }
            if (NowPoseNumber == 5)
            {
                Trainee_Obj[4].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 13);
            }
            if (NowPoseNumber == 6)
            {
                Trainee_Obj[4].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[4].GetComponent<Animator>().Play("idol_dance_2");
            }
        }
        if (Member_b[4] == true)
        {
            if (MemberLight[4].activeInHierarchy)
            {
                MinusBtn[4].SetActive(false);
                MemberLight[4].SetActive(false);
            }
            else
            {
                for (int I = 0; I < 10; I++)
                {
                    MinusBtn[I].SetActive(false);
                    MemberLight[I].SetActive(false);
                }
                MinusBtn[4].SetActive(true);
                MemberLight[4].SetActive(true);
                NowSelectedPO_N = 4;
            }
        }
    }

    /// <summary>
    /// Same add-then-select logic as btn_Member_0, for slot 5.
    /// </summary>
    public void btn_Member_5()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Member_b[5] == false)
        {
            Trainee_Obj[5].SetActive(true);
            Member_b[5] = true;
            if (NowPoseNumber == 0)
            {
                Trainee_Obj[5].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[5].GetComponent<Animator>().Play("defalt_trainAnim");
            }
            if (NowPoseNumber == 1)
            {
                int RCN = UnityEngine.Random.Range(1, 4);
                Trainee_Obj[5].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + RCN);
            }
            if (NowPoseNumber == 2)
            {
                Trainee_Obj[5].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 7);
            }
            if (NowPoseNumber == 3)
            {
                Trainee_Obj[5].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 11);
            }
            if (NowPoseNumber == 4)
            {
                Trainee_Obj[5].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 12);
            }
            if (NowPoseNumber == 5)
            {
                Trainee_Obj[5].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 13);
            }
            if (NowPoseNumber == 6)
            {
                Trainee_Obj[5].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[5].GetComponent<Animator>().Play("idol_dance_2");
            }
        }
        if (Member_b[5] == true)
        {
            if (MemberLight[5].activeInHierarchy)
            {
                MinusBtn[5].SetActive(false);
                MemberLight[5].SetActive(false);
            }
            else
            {
                for (int I = 0; I < 10; I++)
                {
                    MinusBtn[I].SetActive(false);
                    MemberLight[I].SetActive(false);
                }
                MinusBtn[5].SetActive(true);
                MemberLight[5].SetActive(true);
                NowSelectedPO_N = 5;
            }
        }
    }

    /// <summary>
    /// Same add-then-select logic as btn_Member_0, for slot 6.
    /// </summary>
    public void btn_Member_6()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Member_b[6] == false)
        {
            Trainee_Obj[6].SetActive(true);
            Member_b[6] = true;
            if (NowPoseNumber == 0)
            {
                Trainee_Obj[6].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[6].GetComponent<Animator>().Play("defalt_trainAnim");
            }
            if (NowPoseNumber == 1)
            {
                int RCN = UnityEngine.Random.Range(1, 4);
                Trainee_Obj[6].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + RCN);
            }
            if (NowPoseNumber == 2)
            {
                Trainee_Obj[6].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 7);
            }
            if (NowPoseNumber == 3)
            {
                Trainee_Obj[6].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 11);
            }
            if (NowPoseNumber == 4)
            {
                Trainee_Obj[6].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 12);
            }
            if (NowPoseNumber == 5)
            {
                Trainee_Obj[6].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 13);
            }
            if (NowPoseNumber == 6)
            {
                Trainee_Obj[6].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[6].GetComponent<Animator>().Play("idol_dance_2");
            }
        }

        if (Member_b[6] == true)
        {
            if (MemberLight[6].activeInHierarchy)
            {
                MinusBtn[6].SetActive(false);
                MemberLight[6].SetActive(false);
            }
            else
            {
                for (int I = 0; I < 10; I++)
                {
                    MinusBtn[I].SetActive(false);
                    MemberLight[I].SetActive(false);
                }
                MinusBtn[6].SetActive(true);
                MemberLight[6].SetActive(true);
                NowSelectedPO_N = 6;
            }
        }
    }

    /// <summary>
    /// Same add-then-select logic as btn_Member_0, for slot 7.
    /// </summary>
    public void btn_Member_7()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Member_b[7] == false)
        {
            Trainee_Obj[7].SetActive(true);
            Member_b[7] = true;
            if (NowPoseNumber == 0)
            {
                Trainee_Obj[7].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[7].GetComponent<Animator>().Play("defalt_trainAnim");
            }
            if (NowPoseNumber == 1)
            {
                int RCN = UnityEngine.Random.Range(1, 4);
                Trainee_Obj[7].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + RCN);
            }
            if (NowPoseNumber == 2)
            {
                Trainee_Obj[7].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 7);
            }
            if (NowPoseNumber == 3)
            {
                Trainee_Obj[7].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 11);
            }
            if (NowPoseNumber == 4)
            {
                Trainee_Obj[7].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 12);
            }
            if (NowPoseNumber == 5)
            {
                Trainee_Obj[7].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 13);
            }
            if (NowPoseNumber == 6)
            {
                Trainee_Obj[7].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[7].GetComponent<Animator>().Play("idol_dance_2");
            }
        }

        if (Member_b[7] == true)
        {
            if (MemberLight[7].activeInHierarchy)
            {
                MinusBtn[7].SetActive(false);
                MemberLight[7].SetActive(false);
            }
            else
            {
                for (int I = 0; I < 10; I++)
                {
                    MinusBtn[I].SetActive(false);
                    MemberLight[I].SetActive(false);
                }
                MinusBtn[7].SetActive(true);
                MemberLight[7].SetActive(true);
                NowSelectedPO_N = 7;
            }
        }
    }

    /// <summary>
    /// Same add-then-select logic as btn_Member_0, for slot 8.
    /// </summary>
    public void btn_Member_8()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Member_b[8] == false)
        {
            Trainee_Obj[8].SetActive(true);
            Member_b[8] = true;
            if (NowPoseNumber == 0)
            {
                Trainee_Obj[8].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[8].GetComponent<Animator>().Play("defalt_trainAnim");
            }
            if (NowPoseNumber == 1)
            {
                int RCN = UnityEngine.Random.Range(1, 4);
                Trainee_Obj[8].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + RCN);
            }
            if (NowPoseNumber == 2)
            {
                Trainee_Obj[8].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 7);
            }
            if (NowPoseNumber == 3)
            {
                Trainee_Obj[8].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 11);
            }
            if (NowPoseNumber == 4)
            {
                Trainee_Obj[8].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 12);
            }
            if (NowPoseNumber == 5)
            {
                Trainee_Obj[8].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 13);
            }
            if (NowPoseNumber == 6)
            {
                Trainee_Obj[8].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[8].GetComponent<Animator>().Play("idol_dance_2");
            }
        }

        if (Member_b[8] == true)
        {
            if (MemberLight[8].activeInHierarchy)
            {
                MinusBtn[8].SetActive(false);
                MemberLight[8].SetActive(false);
            }
            else
            {
                for (int I = 0; I < 10; I++)
                {
                    MinusBtn[I].SetActive(false);
                    MemberLight[I].SetActive(false);
                }
                MinusBtn[8].SetActive(true);
                MemberLight[8].SetActive(true);
                NowSelectedPO_N = 8;
            }
        }
    }

    /// <summary>
    /// Same add-then-select logic as btn_Member_0, for slot 9.
    /// </summary>
    public void btn_Member_9()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Member_b[9] == false)
        {
            Trainee_Obj[9].SetActive(true);
            Member_b[9] = true;
            if (NowPoseNumber == 0)
            {
                Trainee_Obj[9].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[9].GetComponent<Animator>().Play("defalt_trainAnim");
            }
            if (NowPoseNumber == 1)
            {
                int RCN = UnityEngine.Random.Range(1, 4);
                Trainee_Obj[9].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + RCN);
            }
            if (NowPoseNumber == 2)
            {
                Trainee_Obj[9].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 7);
            }
            if (NowPoseNumber == 3)
            {
                Trainee_Obj[9].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 11);
            }
            if (NowPoseNumber == 4)
            {
                Trainee_Obj[9].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 12);
            }
            if (NowPoseNumber == 5)
            {
                Trainee_Obj[9].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 13);
            }
            if (NowPoseNumber == 6)
            {
                Trainee_Obj[9].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                Trainee_Obj[9].GetComponent<Animator>().Play("idol_dance_2");
            }
        }
        if (Member_b[9] == true)
        {
            if (MemberLight[9].activeInHierarchy)
            {
                MinusBtn[9].SetActive(false);
                MemberLight[9].SetActive(false);
            }
            else
            {
                for (int I = 0; I < 10; I++)
                {
                    MinusBtn[I].SetActive(false);
                    MemberLight[I].SetActive(false);
                }
                MinusBtn[9].SetActive(true);
                MemberLight[9].SetActive(true);
                NowSelectedPO_N = 9;
            }
        }
    }

    /// <summary>
    /// Removes member 0: it hides the remove button, light and trainee and clears the flag, so the
    /// next btn_Member_0 tap re-adds it with the current pose. The Dressroom_PO item IDs on
    /// MEMBER_Obj[0] are not touched here.
    /// </summary>
    public void btn_minus_0()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        MinusBtn[0].SetActive(false);
        MemberLight[0].SetActive(false);
        Member_b[0] = false;
        Trainee_Obj[0].SetActive(false);
    }
    /// <summary>
    /// Removes member 1; same steps as btn_minus_0.
    /// </summary>
    public void btn_minus_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        MinusBtn[1].SetActive(false);
        MemberLight[1].SetActive(false);
        Member_b[1] = false;
        Trainee_Obj[1].SetActive(false);
    }
    public void btn_minus_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        MinusBtn[2].SetActive(false);
        MemberLight[2].SetActive(false);
        Member_b[2] = false;
        Trainee_Obj[2].SetActive(false);
    }
    public void btn_minus_3()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        MinusBtn[3].SetActive(false);
        MemberLight[3].SetActive(false);
        Member_b[3] = false;
        Trainee_Obj[3].SetActive(false);
    }
    public void btn_minus_4()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        MinusBtn[4].SetActive(false);
        MemberLight[4].SetActive(false);
        Member_b[4] = false;
        Trainee_Obj[4].SetActive(false);
    }
    public void btn_minus_5()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        MinusBtn[5].SetActive(false);
        MemberLight[5].SetActive(false);
        Member_b[5] = false;
        Trainee_Obj[5].SetActive(false);
    }
    public void btn_minus_6()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        MinusBtn[6].SetActive(false);
        MemberLight[6].SetActive(false);
        Member_b[6] = false;
        Trainee_Obj[6].SetActive(false);
    }
    public void btn_minus_7()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        MinusBtn[7].SetActive(false);
        MemberLight[7].SetActive(false);
        Member_b[7] = false;
        Trainee_Obj[7].SetActive(false);
    }
    public void btn_minus_8()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        MinusBtn[8].SetActive(false);
        MemberLight[8].SetActive(false);
        Member_b[8] = false;
        Trainee_Obj[8].SetActive(false);
    }
    /// <summary>
    /// Removes member 9; same steps as btn_minus_0.
    /// </summary>
    public void btn_minus_9()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        MinusBtn[9].SetActive(false);
        MemberLight[9].SetActive(false);
        Member_b[9] = false;
        Trainee_Obj[9].SetActive(false);
    }

    /// <summary>
    /// Opens the hair tab. It resets the item list scroll position, shows the normal list and
    /// gender switch, marks the hair tab selected and sets ItemType to 0. It then fills Basic_part
    /// and New_part for NowGender. The tab sprites set here are what Btn_Boy and Btn_Gril later
    /// test.
    /// </summary>
    public void Btn_Hair()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        ItemListObj.transform.localPosition = new Vector3(0.0f, -3951.0f, 0.0f);
        Sp_item.SetActive(false);
        item.SetActive(true);
        GenderBtn.SetActive(true);
        SpTypeBtn.SetActive(false);
        Btn_HairImg.sprite = Btn_Img[0];
        Btn_CloImg.sprite = Btn_Img[1];
        BtnSp_Img.sprite = Btn_Img[1];
        ItemType = 0;

        if (NowGender == 0)
        {
            SetHair_part_Boy();
            Btn_Boy_Obj.GetComponent<Image>().sprite = BtnSpType_Img[0];
            Btn_Girl_Obj.GetComponent<Image>().sprite = BtnSpType_Img[1];
        }
        if (NowGender == 1)
        {
            SetHair_part_Girl();
            Btn_Boy_Obj.GetComponent<Image>().sprite = BtnSpType_Img[1];
            Btn_Girl_Obj.GetComponent<Image>().sprite = BtnSpType_Img[0];
        }
    }
    /// <summary>
    /// Opens the clothes tab, the same way as Btn_Hair, with ItemType 1 and the clothes lists.
    /// </summary>
    public void Btn_Clo()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        ItemListObj.transform.localPosition = new Vector3(0.0f, -3951.0f, 0.0f);
        Sp_item.SetActive(false);
        item.SetActive(true);
        GenderBtn.SetActive(true);
        SpTypeBtn.SetActive(false);
        Btn_HairImg.sprite = Btn_Img[1];
        Btn_CloImg.sprite = Btn_Img[0];
        BtnSp_Img.sprite = Btn_Img[1];
        ItemType = 1;

        if (NowGender == 0)
        {
            SetClo_part_Boy();
            Btn_Boy_Obj.GetComponent<Image>().sprite = BtnSpType_Img[0];
            Btn_Girl_Obj.GetComponent<Image>().sprite = BtnSpType_Img[1];
        }
        if (NowGender == 1)
        {
            SetClo_part_Girl();
            Btn_Boy_Obj.GetComponent<Image>().sprite = BtnSpType_Img[1];
            Btn_Girl_Obj.GetComponent<Image>().sprite = BtnSpType_Img[0];
        }
    }
    /// <summary>
    /// Opens the special tab. Both normal tab sprites become unselected, so Btn_Boy/Btn_Gril refill
    /// nothing while it is open. Btn_SP_Hair then fills the list and sets ItemType 2.
    /// </summary>
    public void Btn_SP()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        SpItemListObj.transform.localPosition = new Vector3(0.0f, -3661.0f, 0.0f);
        Sp_item.SetActive(true);
        item.SetActive(false);
        GenderBtn.SetActive(false);
        SpTypeBtn.SetActive(true);
        Btn_HairImg.sprite = Btn_Img[1];
        Btn_CloImg.sprite = Btn_Img[1];
        BtnSp_Img.sprite = Btn_Img[0];
        Btn_SP_Hair();
    }

    /// <summary>
    /// Shows special hair, fills Sp_part with Set_SP_Hair_part and sets ItemType to 2, so later
    /// item taps write SpHairID.
    /// </summary>
    public void Btn_SP_Hair()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        SpItemListObj.transform.localPosition = new Vector3(0.0f, -3661.0f, 0.0f);
        BtnSp_Hair.sprite = BtnSpType_Img[0];
        BtnSp_Clo.sprite = BtnSpType_Img[1];
        Set_SP_Hair_part();
        ItemType = 2;

    }

    /// <summary>
    /// Shows special clothes in the same Sp_part list and sets ItemType to 3, so item taps write
    /// SpCloID.
    /// </summary>
    public void Btn_SP_Clo()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        SpItemListObj.transform.localPosition = new Vector3(0.0f, -3661.0f, 0.0f);
        BtnSp_Hair.sprite = BtnSpType_Img[1];
        BtnSp_Clo.sprite = BtnSpType_Img[0];
        Set_SP_Clo_part();
        ItemType = 3;
    }

    /// <summary>
    /// Switches to the boy lists. The open normal tab is found by comparing its sprite to
    /// Btn_Img[0], and only that list is rebuilt. On the special tab neither comparison matches, so
    /// only NowGender changes.
    /// </summary>
    public void Btn_Boy()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Boy_Obj.GetComponent<Image>().sprite = BtnSpType_Img[0];
        Btn_Girl_Obj.GetComponent<Image>().sprite = BtnSpType_Img[1];
        NowGender = 0;
        if (Btn_HairImg.sprite == Btn_Img[0])
        {
            SetHair_part_Boy();
        }
        if (Btn_CloImg.sprite == Btn_Img[0])
        {
            SetClo_part_Boy();
        }
    }
    /// <summary>
    /// Girl counterpart of Btn_Boy: it sets NowGender to 1 and rebuilds whichever normal list is
    /// open.
    /// </summary>
    public void Btn_Gril()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        NowGender = 1;
        Btn_Boy_Obj.GetComponent<Image>().sprite = BtnSpType_Img[1];
        Btn_Girl_Obj.GetComponent<Image>().sprite = BtnSpType_Img[0];
        if (Btn_HairImg.sprite == Btn_Img[0])
        {
            SetHair_part_Girl();
        }
        if (Btn_CloImg.sprite == Btn_Img[0])
        {
            SetClo_part_Girl();
        }
    }

    /// <summary>
    /// Fills the hair lists for boys in three passes. Pass one puts every New_part at the same
    /// offset and shows it. Pass two loads Basic_part from keys Hair_N_0..99 and New_part from the
    /// Boy_Number indices, all tinted (43,43,43). Pass three whitens every item whose ID is stored
    /// under MyHair_0..MyHair_(NumOfHair-1). White is the tint Btn_SelectItem requires.
    /// </summary>
    public void SetHair_part_Boy()
    {
        int NumofHair = PlayerPrefs.GetInt("NumOfHair");
        for (int I = 0; I < New_part.Length; I++)
        {
            New_part[I].gameObject.SetActive(true);
            New_part[I].transform.localPosition = new Vector3(0.0f, -25.0f, 0.0f);
        }
        for (int I = 0; I < 100; I++)
        {
            string HairID = PlayerPrefs.GetString("Hair_N_" + I + "_HairID");
            Basic_part[I].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + HairID + "_b");
            Basic_part[I].color = new Color32(43, 43, 43, 255);
            Basic_part[I].SetNativeSize();
        }
        // New_part entries past Boy_Number's 80 numbers are hidden. For example, New_part[80] and
        // above stay inactive, while New_part[0] uses key Hair_N_200_HairID.
        for (int I = 0; I < New_part.Length; I++)
        {
            if (I >= Boy_Number.Count)
            {
                New_part[I].gameObject.SetActive(false);
            }
            else
            {
                string HairID = PlayerPrefs.GetString("Hair_N_" + Boy_Number[I] + "_HairID");
                Debug.Log("HairID =" + HairID);
                New_part[I].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + HairID + "_b");
                New_part[I].color = new Color32(43, 43, 43, 255);
                New_part[I].SetNativeSize();
            }
        }
        // Each MyHair_ entry stores a hair number, which is turned into an ID through the same
        // Hair_N_ keys. Any list entry whose sprite name equals that ID plus "_b" turns white. An
        // ID present in both lists is whitened in both.
        for (int I = 0; I < NumofHair; I++)
        {
            int MyHairNumber = PlayerPrefs.GetInt("MyHair_" + I);
            string MyHairID = PlayerPrefs.GetString("Hair_N_" + MyHairNumber + "_HairID");
            for (int J = 0; J < 100; J++)
            {
                if (Basic_part[J].sprite.name == MyHairID + "_b")
                {
                    Basic_part[J].color = Color.white;
                }
            }
            for (int J = 0; J < Boy_Number.Count; J++)
            {
                if (New_part[J].sprite.name == MyHairID + "_b")
                {
                    New_part[J].color = Color.white;
                }
            }
        }
    }
    /// <summary>
    /// Girl version of SetHair_part_Boy. Basic_part reads keys offset by 100 (Hair_N_100..199), and
    /// New_part uses Girl_Number, whose 98 numbers decide how many entries stay visible. Ownership
    /// whitening works the same way.
    /// </summary>
    public void SetHair_part_Girl()
    {
        int NumofHair = PlayerPrefs.GetInt("NumOfHair");
        for (int I = 0; I < New_part.Length; I++)
        {
            New_part[I].gameObject.SetActive(true);
            New_part[I].transform.localPosition = new Vector3(0.0f, -25.0f, 0.0f);
        }
        for (int I = 0; I < 100; I++)
        {
            string HairID = PlayerPrefs.GetString("Hair_N_" + (I + 100) + "_HairID");
            Basic_part[I].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + HairID + "_b");
            Basic_part[I].color = new Color32(43, 43, 43, 255);
            Basic_part[I].SetNativeSize();
        }
        Debug.Log("Girl_Number.Count" + Girl_Number.Count);
        for (int I = 0; I < New_part.Length; I++)
        {

            if (I >= Girl_Number.Count)
            {
                New_part[I].gameObject.SetActive(false);
            }
            else
            {
                string HairID = PlayerPrefs.GetString("Hair_N_" + Girl_Number[I] + "_HairID");
                New_part[I].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + HairID + "_b");
                New_part[I].color = new Color32(43, 43, 43, 255);
                New_part[I].SetNativeSize();
            }
        }


        for (int I = 0; I < NumofHair; I++)
        {
            int MyHairNumber = PlayerPrefs.GetInt("MyHair_" + I);
            string MyHairID = PlayerPrefs.GetString("Hair_N_" + MyHairNumber + "_HairID");
            for (int J = 0; J < 100; J++)
            {
                if (Basic_part[J].sprite.name == MyHairID + "_b")
                {
                    Basic_part[J].color = Color.white;
                }
            }
            for (int J = 0; J < Girl_Number.Count; J++)
            {

                if (New_part[J].sprite.name == MyHairID + "_b")
                {
                    New_part[J].color = Color.white;
                }
            }
        }
    }
    /// <summary>
    /// Clothes version of SetHair_part_Boy. It uses the Clo_N_ keys, the Idol_Clo folder, the "_a"
    /// sprite suffix, and NumOfClo with MyClo_ for ownership. Boy_Number again chooses the New_part
    /// keys.
    /// </summary>
    public void SetClo_part_Boy()
    {
        int NumofClo = PlayerPrefs.GetInt("NumOfClo");
        for (int I = 0; I < New_part.Length; I++)
        {
            New_part[I].gameObject.SetActive(true);
            New_part[I].transform.localPosition = new Vector3(0.0f, -25.0f, 0.0f);
        }
        for (int I = 0; I < 100; I++)
        {
            string CloID = PlayerPrefs.GetString("Clo_N_" + I + "_CloID");
            Basic_part[I].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_a");
            Basic_part[I].color = new Color32(43, 43, 43, 255);
            Basic_part[I].SetNativeSize();
        }
        for (int I = 0; I < New_part.Length; I++)
        {
            if (I >= Boy_Number.Count)
            {
                New_part[I].gameObject.SetActive(false);
            }
            else
            {
                string CloID = PlayerPrefs.GetString("Clo_N_" + Boy_Number[I] + "_CloID");
                New_part[I].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_a");
                New_part[I].color = new Color32(43, 43, 43, 255);
                New_part[I].SetNativeSize();
            }
        }
        // Whitening matches on CloID plus "_a", so a clothes sprite counts as owned only when its
        // name follows that suffix convention.
        for (int I = 0; I < NumofClo; I++)
        {
            int MyCloNumber = PlayerPrefs.GetInt("MyClo_" + I);
            string MyCloID = PlayerPrefs.GetString("Clo_N_" + MyCloNumber + "_CloID");
            for (int J = 0; J < 100; J++)
            {
                if (Basic_part[J].sprite.name == MyCloID + "_a")
                {
                    Basic_part[J].color = Color.white;
                }
            }
            for (int J = 0; J < Boy_Number.Count; J++)
            {
                if (New_part[J].sprite.name == MyCloID + "_a")
                {
                    New_part[J].color = Color.white;
                }
            }
        }
    }
    /// <summary>
    /// Girl clothes list: Basic_part reads Clo_N_100..199, New_part follows Girl_Number, and
    /// ownership comes from MyClo_ exactly as in SetClo_part_Boy.
    /// </summary>
    public void SetClo_part_Girl()
    {
        int NumofClo = PlayerPrefs.GetInt("NumOfClo");
        for (int I = 0; I < New_part.Length; I++)
        {
            New_part[I].gameObject.SetActive(true);
            New_part[I].transform.localPosition = new Vector3(0.0f, -25.0f, 0.0f);
        }
        for (int I = 0; I < 100; I++)
        {
            string CloID = PlayerPrefs.GetString("Clo_N_" + (I + 100) + "_CloID");
            Basic_part[I].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_a");
            Basic_part[I].color = new Color32(43, 43, 43, 255);
            Basic_part[I].SetNativeSize();
        }
        for (int I = 0; I < New_part.Length; I++)
        {
            if (I >= Girl_Number.Count)
            {
                New_part[I].gameObject.SetActive(false);
            }
            else
            {
                string CloID = PlayerPrefs.GetString("Clo_N_" + Girl_Number[I] + "_CloID");
                New_part[I].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_a");
                New_part[I].color = new Color32(43, 43, 43, 255);
                New_part[I].SetNativeSize();
            }
        }
        for (int I = 0; I < NumofClo; I++)
        {
            int MyCloNumber = PlayerPrefs.GetInt("MyClo_" + I);
            string MyCloID = PlayerPrefs.GetString("Clo_N_" + MyCloNumber + "_CloID");
            for (int J = 0; J < 100; J++)
            {
                if (Basic_part[J].sprite.name == MyCloID + "_a")
                {
                    Basic_part[J].color = Color.white;
                }
            }
            for (int J = 0; J < Girl_Number.Count; J++)
            {
                if (New_part[J].sprite.name == MyCloID + "_a")
                {
                    New_part[J].color = Color.white;
                }
            }
        }
    }

    /// <summary>
    /// Fills Sp_part with special hair. Only the first SavedNumof_SpHair entries, a count read once
    /// in Start, are shown; the rest are hidden. IDs Sh_co_3 and Sh_p_3 use an Animator controller
    /// of the same name, and every other ID uses a static "_b" sprite with its Animator disabled.
    /// Each shown entry starts dimmed.
    /// </summary>
    public void Set_SP_Hair_part()
    {
        int NumofHair = PlayerPrefs.GetInt("NumOfSHair");
        for (int I = 0; I < Sp_part.Length; I++)
        {
            Sp_part[I].gameObject.SetActive(true);
            Sp_part[I].transform.localPosition = new Vector3(0.0f, -25.0f, 0.0f);
        }
        for (int I = 0; I < Sp_part.Length; I++)
        {
            if (I >= SavedNumof_SpHair)
            {
                Sp_part[I].gameObject.SetActive(false);
            }
            else
            {
                string HairID = PlayerPrefs.GetString("SHair_N_" + I + "_HairID");
                if (HairID == "Sh_co_3" || HairID== "Sh_p_3")
                {
                    Sp_part[I].GetComponent<Animator>().enabled = true;
                    Sp_part[I].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + HairID);
                }
                if (HairID != "Sh_co_3" && HairID != "Sh_p_3")
                {
                    Sp_part[I].GetComponent<Animator>().enabled = false;
                    Sp_part[I].sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + HairID + "_b");
                }
                Sp_part[I].color = new Color32(43, 43, 43, 255);
                Sp_part[I].SetNativeSize();
            }
        }
        // Ownership comes from MySHair_0..MySHair_(NumOfSHair-1). A static entry matches when the
        // first three underscore-separated parts of its sprite name equal the ID; for example, a
        // sprite named A_B_C_b gives A_B_C. An animated entry matches by controller name. Sprite
        // names must have at least three parts, since NamE[2] is read for every entry.
        for (int I = 0; I < NumofHair; I++)
        {
            int MyHairNumber = PlayerPrefs.GetInt("MySHair_" + I);
            string MyHairID = PlayerPrefs.GetString("SHair_N_" + MyHairNumber + "_HairID");
            for (int J = 0; J < SavedNumof_SpHair; J++)
            {
                string[] NamE = Sp_part[J].sprite.name.Split('_');
                if (Sp_part[J].GetComponent<Animator>().enabled == false)
                {
                    if (NamE[0] + "_" + NamE[1] + "_" + NamE[2] == MyHairID)
                    {
                        Sp_part[J].color = Color.white;
                    }
                }
                if (Sp_part[J].GetComponent<Animator>().enabled == true)
                {
                    if (Sp_part[J].GetComponent<Animator>().runtimeAnimatorController.name == MyHairID)
                    {
                        Sp_part[J].color = Color.white;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Special clothes version of Set_SP_Hair_part. Entries sit at y 40 instead of -25, the count
    /// comes from SavedNumof_SpClo, and only Sc_co_0 is animated; all others use "_a" sprites.
    /// Ownership comes from the MySClo_ keys.
    /// </summary>
    public void Set_SP_Clo_part()
    {
        int NumofClo = PlayerPrefs.GetInt("NumOfSClo");
        for (int I = 0; I < Sp_part.Length; I++)
        {
            Sp_part[I].gameObject.SetActive(true);
            Sp_part[I].transform.localPosition = new Vector3(0.0f, 40.0f, 0.0f);
        }
        for (int I = 0; I < Sp_part.Length; I++)
        {
            if (I >= SavedNumof_SpClo)
            {
                Sp_part[I].gameObject.SetActive(false);
            }
            else
            {
                string CloID = PlayerPrefs.GetString("SClo_N_" + I + "_CloID");
                if (CloID == "Sc_co_0")
                {
                    Sp_part[I].GetComponent<Animator>().enabled = true;
                    Sp_part[I].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + CloID);
                }
                else
                {
                    Sp_part[I].GetComponent<Animator>().enabled = false;
                    Sp_part[I].sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + CloID + "_a");
                }
                Sp_part[I].color = new Color32(43, 43, 43, 255);
                Sp_part[I].SetNativeSize();
            }
        }
        // Matching works as in Set_SP_Hair_part: static entries compare the rebuilt three-part
        // name, and animated entries compare the controller name.
        for (int I = 0; I < NumofClo; I++)
        {
            int MyCloNumber = PlayerPrefs.GetInt("MySClo_" + I);
            string MyCloID = PlayerPrefs.GetString("SClo_N_" + MyCloNumber + "_CloID");
            for (int J = 0; J < SavedNumof_SpClo; J++)
            {
                string[] NamE = Sp_part[J].sprite.name.Split('_');
                if (Sp_part[J].GetComponent<Animator>().enabled == false)
                {
                    if (NamE[0] + "_" + NamE[1] + "_" + NamE[2] == MyCloID)
                    {
                        Sp_part[J].color = Color.white;
                    }
                }

                if (Sp_part[J].GetComponent<Animator>().enabled == true)
                {
                    if (Sp_part[J].GetComponent<Animator>().runtimeAnimatorController.name == MyCloID)
                    {
                        Sp_part[J].color = Color.white;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Applies the tapped item to the selected member. The tapped button is read from the
    /// EventSystem, and its first child holds the item Image. The item is applied only if that
    /// child is active, the item is white and the selected member's light is on. Otherwise the tap
    /// just logs NOT SELECTED.
    /// </summary>
    public void Btn_SelectItem()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject Idol = EventSystem.current.currentSelectedGameObject.transform.GetChild(0).gameObject;
        string ItemName = Idol.GetComponent<Image>().sprite.name;
        // The ID is rebuilt from the first three underscore parts of the sprite name, which drops
        // the "_a" or "_b" suffix the list loaders added. The name must therefore have at least
        // three parts.
        string[] prt_name = ItemName.Split('_');
        Image im = Idol.GetComponent<Image>();

        if (Idol.activeInHierarchy == true && (im.color == Color.white) && MemberLight[NowSelectedPO_N].activeInHierarchy == true)
        {
            // ItemType, set by the last tab or sub-tab tap, chooses which Dressroom_PO field
            // receives the ID and which of its Set…Image methods is called next.
            if (ItemType == 0)
            {
                MEMBER_Obj[NowSelectedPO_N].GetComponent<Dressroom_PO>().HairID = prt_name[0] + "_" + prt_name[1] + "_" + prt_name[2];
                MEMBER_Obj[NowSelectedPO_N].GetComponent<Dressroom_PO>().SetHairImage();
            }
            if (ItemType == 1)
            {
                MEMBER_Obj[NowSelectedPO_N].GetComponent<Dressroom_PO>().CloID = prt_name[0] + "_" + prt_name[1] + "_" + prt_name[2];
                MEMBER_Obj[NowSelectedPO_N].GetComponent<Dressroom_PO>().SetCloImage();
            }
            if (ItemType == 2)
            {
                MEMBER_Obj[NowSelectedPO_N].GetComponent<Dressroom_PO>().SpHairID = prt_name[0] + "_" + prt_name[1] + "_" + prt_name[2];
                MEMBER_Obj[NowSelectedPO_N].GetComponent<Dressroom_PO>().SetSpHairImage();
            }
            if (ItemType == 3)
            {
                MEMBER_Obj[NowSelectedPO_N].GetComponent<Dressroom_PO>().SpCloID = prt_name[0] + "_" + prt_name[1] + "_" + prt_name[2];
                MEMBER_Obj[NowSelectedPO_N].GetComponent<Dressroom_PO>().SetSpCloImage();
            }

            Debug.Log("SELECTED" + prt_name[0] + prt_name[1] + prt_name[2]);
        }
        else
        {
            Debug.Log("NOT SELECTED" + ItemName);
        }
    }


    /// <summary>
    /// Pose TYPE.1. It closes the pose panel, records NowPoseNumber 0, and gives all ten trainees,
    /// including inactive ones, the Train_Me_Anim controller playing defalt_trainAnim. Members
    /// added later get the same pose from btn_Member_N.
    /// </summary>
    public void Btn_Pose_0()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        btn_3_off();
        NowPoseNumber = 0;
        pose_text_in.text = string.Format("TYPE.{0}", 1);
        for (int I = 0; I < 10; I++)
        {
            Trainee_Obj[I].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
            Trainee_Obj[I].GetComponent<Animator>().Play("defalt_trainAnim");
        }
    }
    /// <summary>
    /// Pose TYPE.2. Each trainee gets its own random controller from sche_idol_1..3, so members can
    /// move differently; no state is played by name.
    /// </summary>
    public void Btn_Pose_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        btn_3_off();
        NowPoseNumber = 1;
        pose_text_in.text = string.Format("TYPE.{0}", 2);
        for (int I = 0; I < 10; I++)
        {
            int RCN = UnityEngine.Random.Range(1, 4);
            Trainee_Obj[I].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + RCN);
        }
    }
    /// <summary>
    /// Pose TYPE.3: every trainee gets sche_idol_7.
    /// </summary>
    public void Btn_Pose_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        btn_3_off();
        NowPoseNumber = 2;
        pose_text_in.text = string.Format("TYPE.{0}", 3);
        for (int I = 0; I < 10; I++)
        {
            Trainee_Obj[I].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 7);
        }
    }
    /// <summary>
    /// Pose TYPE.4: every trainee gets sche_idol_11.
    /// </summary>
    public void Btn_Pose_3()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        btn_3_off();
        NowPoseNumber = 3;
        pose_text_in.text = string.Format("TYPE.{0}", 4);
        for (int I = 0; I < 10; I++)
        {
            Trainee_Obj[I].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 11);
        }
    }
    /// <summary>
    /// Pose TYPE.5: every trainee gets sche_idol_12.
    /// </summary>
    public void Btn_Pose_4()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        btn_3_off();
        NowPoseNumber = 4;
        pose_text_in.text = string.Format("TYPE.{0}", 5);
        for (int I = 0; I < 10; I++)
        {
            Trainee_Obj[I].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 12);
        }
    }
    /// <summary>
    /// Pose TYPE.6: every trainee gets sche_idol_13.
    /// </summary>
    public void Btn_Pose_5()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        btn_3_off();
        NowPoseNumber = 5;
        pose_text_in.text = string.Format("TYPE.{0}", 6);
        for (int I = 0; I < 10; I++)
        {
            Trainee_Obj[I].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 13);
        }
    }
    /// <summary>
    /// Pose TYPE.7 reuses Train_Me_Anim but plays idol_dance_2. Like pose 0, it is replayed by name
    /// in btn_done_.
    /// </summary>
    public void Btn_Pose_6()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        btn_3_off();
        NowPoseNumber = 6;
        pose_text_in.text = string.Format("TYPE.{0}", 7);
        for (int I = 0; I < 10; I++)
        {
            Trainee_Obj[I].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
            Trainee_Obj[I].GetComponent<Animator>().Play("idol_dance_2");
        }
    }
}
