/*
 * Runs a numbered, step-by-step tutorial overlay on top of the game's UI. Tuto_Step_N holds the
 * current step. NextBtn and BackBtn change it and call SetPrafab, which sets up that step: message
 * text from text_controll.data in the saved language, the blue arrow's parent and position, the
 * gray backdrop's parent, the Next button's state, and temporary prefab copies that later steps
 * find and destroy by name. FixedUpdate advances step 13 by itself once a list has been dragged
 * far enough. The run ends either through TutorialQuitBtn, which stores Tutorial_N = 1 and
 * destroys the overlay, or by reaching step 113, which spawns a reward card.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using UnityEngine.SceneManagement;

public partial class TUTORIAL : MonoBehaviour
{
    /// <summary>
    /// The language key is read from PlayerPrefs into setting_controll.lang_int before
    /// CustomProcess runs and before any text is read. Every text_controll.data[row][lang] lookup
    /// in this class uses that key. At step 0 this does the same setup as SetPrafab's step-0 block
    /// and also enables the Next button, which that block does not do. TextBtn is hidden whatever
    /// the step is.
    /// </summary>
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();

        if (Tuto_Step_N == 0)
        {
            TUTO_OBJ.SetActive(true);
            Blank.SetActive(false);
            ScheduleInfo.SetActive(false);
            // 1920 x 647 is the info box size for the opening step. Later steps change both the
            // size (for example 684 high at steps 30, 50 and 73) and the position, so step 0 sets
            // its own size and does not rely on the prefab's.
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 647);
            Info_t.text = $"{text_controll.data[1096][setting_controll.lang_int]}";
            SetNextBtnTrue();
        }
        // TextBtn stays hidden until step 18 shows it. Steps 21 and 51 hide it again, and steps 28
        // and 58 show it.
        TextBtn.SetActive(false);
    }

    /// <summary>
    /// GotoLiving.gift_int is set to 3 before the SCHE_NOTIFI copy exists. The asset is loaded into
    /// Main_controll._child2 only to read its authored local position and scale. SetParent keeps
    /// the world position, so both values are copied back afterwards, which places the copy under
    /// Money_panel where the prefab was laid out. The new object is kept in Main_controll._child.
    /// </summary>
    public void notifi()
    {
        GotoLiving.gift_int = 3;
        Main_controll._child2 = Resources.Load<GameObject>("Prefab/SCHE_NOTIFI");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_NOTIFI"));
        Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Skip path used before casting. If no company name is saved yet, it first opens the naming
    /// panel and points the arrow at it. In every case it then rolls a random group, writes the
    /// group limits and ends the tutorial through TutorialQuitBtn. That call destroys this object
    /// at the end of the frame.
    /// </summary>
    public void SetRandomGroup_BeforeCasting()
    {
        if (!PlayerPrefs.HasKey("CompanyName"))
        {
            //회사명 설정
            TUTO_MakeCompanyName.SetActive(true);
            Title_t.text = $"{text_controll.data[427][setting_controll.lang_int]}";
            CompanyName_t.text = $"{text_controll.data[428][setting_controll.lang_int]}";
            Entertext_t.text = $"{text_controll.data[429][setting_controll.lang_int]}";
            // InstantBlueArrow creates a new arrow under Money_panel but does not set where it
            // sits. The local position must therefore be set right after it. The value (569,110)
            // is the same spot step 2 uses on the naming panel.
            InstantBlueArrow();
            TutorialArrow.transform.localPosition = new Vector3(569, 110, 0);

        }
        //랜덤 아이돌 그룹 생성
        RandomGender = UnityEngine.Random.Range(0, 2);
        if (RandomGender == 0)
        {
            NewGroupName = "BOY_GROUP";
            GroupGender = "m";
        }
        if (RandomGender == 1)
        {
            NewGroupName = "GIRL_GROUP";
            GroupGender = "f";
        }
        // The new group index starts at 0 and the member cap on manage_Group is set to 5 before
        // the slot flags are saved.
        NewGroup_N = 0;
        manage_Group.Memeber_N_limit_0 = 5;
        // The skip passes the first-group step: one group slot, which the group panel then offers.
        PlayerPrefs.SetInt("Group_N_limit", 1);
        PlayerPrefs.SetInt("MadeFirstGroup", 1);
        TutorialQuitBtn();
    }
    /// <summary>
    /// Skip path used after casting. Nothing is rolled or stored here; it only ends the tutorial in
    /// the same way as the other skip path.
    /// </summary>
    public void SetRandomGroup_AfterCasting()
    {
        
        TutorialQuitBtn();
    }

    /// <summary>
    /// Ends the tutorial. Tuto_Step_N is set to 113, the last step, but SetPrafab is not called, so
    /// step 113's LastPresent card is not spawned on this path. Tutorial_N is saved as 1 and then
    /// read back into Tutorial_controll.Tutorial_N, so the saved value and the in-memory value
    /// agree. Main_controll.open_notice runs before the overlay is torn down.
    /// </summary>
    public void TutorialQuitBtn()
    {
        Tuto_Step_N = 113;
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        PlayerPrefs.SetInt("Tutorial_N", 1);
        Tutorial_controll.Tutorial_N = PlayerPrefs.GetInt("Tutorial_N");
        Main_controll.open_notice();
        // Only the direct children of the Canvas object are searched, and names must match
        // exactly. Destroy is deferred to the end of the frame, so removing children does not
        // change the child list while this loop walks it.
        foreach (Transform transform in GameObject.Find("Canvas").transform)
        {
            if (transform.name == "Tuto_arrow(Clone)" || transform.name == "IdolArrow")
            {
                Destroy(transform.gameObject);
            } 
        }
        // Gray_panel is destroyed on its own because many steps reparent it under other UI, such
        // as the naming panel, MAKE_GROUP, OfficeBtn, or the album and concert windows. Destroying
        // this gameObject does not remove it from there.
        Destroy(Gray_panel);
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Plays the click sound, moves one step forward and rebuilds the overlay. Each step's block
    /// sets only what that step changes, such as the text, arrow or backdrop. Everything else stays
    /// as the previous step left it, so the steps assume they run in order.
    /// </summary>
    public void NextBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Tuto_Step_N += 1;
        SetPrafab();
    }
    /// <summary>
    /// Moves one step back and rebuilds. The target step's block runs again in full, so anything it
    /// spawns is spawned again, and anything a later step changed that this block does not set
    /// stays as it is. Tuto_Step_N is not clamped here; for a value with no block, SetPrafab only
    /// logs it.
    /// </summary>
    public void BackBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Tuto_Step_N -= 1;
        SetPrafab();
    }
    /// <summary>
    /// Makes the Next button clickable and starts its Animator, then loads the normal sprite from a
    /// top-level Resources path. SetNextBtnFalse below does the reverse and loads the "_g" sprite.
    /// </summary>
    public void SetNextBtnTrue()
    {
        NextBtn_Img.GetComponent<Button>().enabled = true;
        NextBtn_Img.GetComponent<Animator>().enabled = true;
        NextBtn_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_150_1_b_l_1");
    }
    /// <summary>
    /// While a step has called this, the Next button cannot move the tutorial on. The step must be
    /// advanced by some other call to NextBtn, as FixedUpdate does for step 13.
    /// </summary>
    public void SetNextBtnFalse()
    {
        NextBtn_Img.GetComponent<Button>().enabled = false;
        NextBtn_Img.GetComponent<Animator>().enabled = false;
        NextBtn_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_150_1_b_l_1_g");
    }


    /// <summary>
    /// Builds the overlay for the current Tuto_Step_N. It is a run of separate if blocks, not an
    /// else-if chain, so a block that changes Tuto_Step_N lets a later block run in the same call;
    /// step 14 relies on this to fall into step 15. Text rows follow the step: steps 0, 1, 4 and 5
    /// read row step + 1096, and from step 7 on they read row step + 1095 (for example, step 30
    /// reads 1125). GameObject.Find only returns active objects, so every object a step looks up by
    /// name must be active at that moment, or the .transform that follows throws.
    /// </summary>
    public void SetPrafab()
    {
        #region 0
        Debug.Log("Tuto_Step_N" + Tuto_Step_N);
        if (Tuto_Step_N == 0)
        {
            TUTO_OBJ.SetActive(true);
            Blank.SetActive(false);
            ScheduleInfo.SetActive(false);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 647);
            Info_t.text = $"{text_controll.data[1096][setting_controll.lang_int]}";
        }
        if (Tuto_Step_N == 1)
        {
            Info_t.text = $"{text_controll.data[1097][setting_controll.lang_int]}";
            // Step 0 leaves the panel wherever its layout put it. From step 1 on, the panel is
            // placed explicitly at the centre of its parent.
            TUTO_OBJ.transform.localPosition = new Vector3(0, 0, 0);
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
            // Every time this block runs, 10,000,000 is added to Money_controll.living, including
            // when step 1 is reached again through BackBtn from step 2. G_controll is called only
            // after the addition.
            Money_controll.living += 10000000;
            Money_controll.G_controll();
        }
        if (Tuto_Step_N == 2)
        {
            // The info panel is hidden while the naming panel is shown. InstantBlueArrow makes a
            // fresh arrow each time this block runs.
            TUTO_OBJ.SetActive(false);
            TUTO_MakeCompanyName.SetActive(true);
            Title_t.text = $"{text_controll.data[427][setting_controll.lang_int]}";
            CompanyName_t.text = $"{text_controll.data[428][setting_controll.lang_int]}";
            Entertext_t.text = $"{text_controll.data[429][setting_controll.lang_int]}";
            InstantBlueArrow();
            TutorialArrow.transform.localPosition = new Vector3(569, 110, 0);
            // As the first child of the naming panel, the gray panel is drawn before that panel's
            // other children. uGUI draws siblings in order, so it sits behind them.
            Gray_panel.transform.SetParent(TUTO_MakeCompanyName.transform);
            Gray_panel.transform.SetAsFirstSibling();
        }
        if (Tuto_Step_N == 3)
        {
            TUTO_OBJ.SetActive(true);
            TUTO_MakeCompanyName.SetActive(false);
            TutorialArrow.SetActive(false);
            // The message starts with whatever is in TextField_t, followed by "..", row 1098, a
            // line break and row 1099. A typed name N gives "N..<row 1098>\n<row 1099>". The field
            // is read directly, so this works even though MakeCompanyName_Btn calls NextBtn before
            // it saves the name.
            Info_t.text = $"{TextField_t.text}..{text_controll.data[1098][setting_controll.lang_int]}\n{text_controll.data[1099][setting_controll.lang_int]}";
            // The gray panel moves back from the naming panel to this object, as its first child
            // so it sits behind the tutorial's own pieces.
            Gray_panel.transform.SetParent(this.gameObject.transform);
            Gray_panel.transform.SetAsFirstSibling();
        }
        #endregion
        #region 4
        if (Tuto_Step_N == 4)
        {
            Info_t.text = $"{text_controll.data[1100][setting_controll.lang_int]}";
            // Step 3 hid the arrow, so it is shown again before being moved to the casting button.
            // From here Next is off and the step waits for another call to NextBtn.
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(-211, 1112, 0);
            SetNextBtnFalse();
            // This spawn pattern repeats through the file. Find the "TUTORIAL(Clone)" object, load
            // the prefab asset only to read its authored local position and scale, instantiate a
            // copy, parent it, then copy those values back, because SetParent keeps the world
            // position. Instantiate adds "(Clone)" to the name, which is how step 5 finds
            // "CASTING_btn(Clone)" to destroy it.
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject TUTO_btn;
            GameObject main  = Resources.Load<GameObject>("Prefab/TUTORIAL/CASTING_btn");
            TUTO_btn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/CASTING_btn"));
            TUTO_btn.transform.SetParent(TUTORIAL_Parent.transform);
            TUTO_btn.transform.localPosition = main.transform.localPosition;
            TUTO_btn.transform.localScale = main.transform.localScale;

        }
        if (Tuto_Step_N == 5)
        {
            TUTO_OBJ.transform.localPosition = new Vector3(0, -1413, 0);
            Info_t.text = $"{text_controll.data[1101][setting_controll.lang_int]}";
            // The step-4 copy is found by its clone name and removed before the internet-casting
            // button copy takes its place.
            Destroy(GameObject.Find("CASTING_btn(Clone)"));
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject TUTO_btn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/CASTING_internetbtn");
            TUTO_btn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/CASTING_internetbtn"));
            TUTO_btn.transform.SetParent(TUTORIAL_Parent.transform);
            TUTO_btn.transform.localPosition = main.transform.localPosition;
            TUTO_btn.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 6)
        {
            Info_t.text = $"{string.Format("LALALALALA")}";
            Destroy(GameObject.Find("CASTING_internetbtn(Clone)"));
        }
        #endregion

        #region 7
        if (Tuto_Step_N == 7)
        {
            Info_t.text = $"{text_controll.data[1102][setting_controll.lang_int]}";
            // A slash path makes Find look for a "BG" child under
            // "Tuto_ResultCard_trainee(Clone)". That card must exist and be active when step 7
            // runs, or the .transform call throws.
            Gray_panel.transform.SetParent(GameObject.Find("Tuto_ResultCard_trainee(Clone)/BG").transform);
            Gray_panel.transform.SetAsFirstSibling();
        }
        if (Tuto_Step_N == 8)
        {
            Info_t.text = $"{text_controll.data[1103][setting_controll.lang_int]}";

            TutorialArrow.transform.localPosition = new Vector3(-457, 1112, 0);

            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject TUTO_btn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/MANAGE_btn");
            TUTO_btn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/MANAGE_btn"));
            TUTO_btn.transform.SetParent(TUTORIAL_Parent.transform);
            // Unlike the casting buttons, the MANAGE_btn copy gets a fixed local position
            // (-466,910) instead of the prefab's. Only its scale comes from the asset.
            TUTO_btn.transform.localPosition = new Vector3(-466, 910, 0);
            TUTO_btn.transform.localScale = main.transform.localScale;
        }
        #endregion
        #region 9
        if (Tuto_Step_N == 9)
        {
            TUTO_OBJ.transform.localPosition = new Vector3(0, -1413, 0);
            Info_t.text = $"{text_controll.data[1104][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(-691, 945, 0);
            // The step-8 copy is destroyed by its clone name while the arrow moves on to
            // (-691,945).
            Destroy(GameObject.Find("MANAGE_btn(Clone)"));
        }
        if (Tuto_Step_N == 10)
        {
            Info_t.text = $"{text_controll.data[1105][setting_controll.lang_int]}";

            TutorialArrow.transform.localPosition = new Vector3(544, -282, 0);
            // From step 10, the backdrop sits first under the "MAKE_GROUP(Clone)" window, so that
            // window must be open at this step.
            Gray_panel.transform.SetParent(GameObject.Find("MAKE_GROUP(Clone)").transform);
            Gray_panel.transform.SetAsFirstSibling();
        }
        if (Tuto_Step_N == 11)
        {
            Info_t.text = $"{text_controll.data[1106][setting_controll.lang_int]}";

            TutorialArrow.transform.localPosition = new Vector3(544, -396, 0);
        }
        if (Tuto_Step_N == 12)
        {
            // The key is "GroupName_" followed by IdolGroup.NowGroup_N; for group 0 it reads
            // "GroupName_0". The group name is placed before row 1107 with no separator.
            string GroupName = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
            Info_t.text = $"{GroupName}{text_controll.data[1107][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
        }
        #endregion

        #region 13
        if (Tuto_Step_N == 13)
        {
            // SNSList is looked up once, on entering step 13. FixedUpdate reads it only while the
            // step is 13, so this assignment is always in place before the first position check of
            // that step.
            SNSList = GameObject.Find("_4_list");
            //SNSList를 가리키는 화살표
            Info_t.text = $"{text_controll.data[1108][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 802, 0);
            TutorialArrow.transform.localPosition = new Vector3(0, -1493, 0);

            TutorialArrow.SetActive(true);
            // The break stops the loop after the first child, so only the arrow's first child gets
            // the text "DRAG" and is switched on. That child must carry a Text component, or
            // GetComponent returns null and the next access throws.
            foreach(Transform transform in TutorialArrow.transform)
            {
                transform.GetComponent<Text>().text = "DRAG";
                transform.gameObject.SetActive(true);
                break;
            }

            // Next is off here. Step 13 ends when FixedUpdate sees the list dragged past y 60 and
            // calls NextBtn itself.
            SetNextBtnFalse();
        }
        #endregion
        #region 14
        if (Tuto_Step_N == 14)
        {
            // If gacha_controll.GetSSRANK is true, the step jumps to 15 and, because the blocks
            // are separate ifs, step 15's block runs in this same call. Going from 13 with that
            // flag set shows step 15's text and never step 14's.
            if (gacha_controll.GetSSRANK)
            {
                Tuto_Step_N = 15;
            }
            else
            {
                Info_t.text = $"{text_controll.data[1109][setting_controll.lang_int]}";
                // The arrow is moved under "non" so it follows that object. "non" is then moved
                // under Main_panel. Step 15 moves the arrow back under Money_panel before it
                // destroys "non".
                TutorialArrow.transform.SetParent(GameObject.Find("non").transform);
                TutorialArrow.transform.localPosition = new Vector3(0, 178, 0);
                GameObject.Find("non").transform.SetParent(GameObject.Find("Main_panel").transform);
            }
        }

        if (Tuto_Step_N == 15)
        {
            Info_t.text = $"{text_controll.data[1110][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, -463, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 578);
            // Here the arrow leaves "non" and is parented under Money_panel again before its local
            // position is set, so (63,949) is measured in Money_panel's space.
            TutorialArrow.transform.SetParent(GameObject.Find("Money_panel").transform);
            TutorialArrow.transform.localPosition = new Vector3(63, 949, 0);
            // Find's result is used as a Unity bool, which is false when nothing is found. On the
            // SS-rank path, where step 14's block did not run, Destroy is only called if a "non"
            // object is there.
            if (GameObject.Find("non"))
            {
                Destroy(GameObject.Find("non"));
            }
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject TUTO_btn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_btn_Group");
            TUTO_btn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_btn_Group"));
            TUTO_btn.transform.SetParent(TUTORIAL_Parent.transform);
            TUTO_btn.transform.localPosition = main.transform.localPosition;
            TUTO_btn.transform.localScale = main.transform.localScale;
        }
        // The group button copy from step 15 is removed. An edit button copy is placed at the
        // fixed spot (300,-687), just below the arrow at (299,-517).
        if (Tuto_Step_N == 16)
        {
            TUTO_OBJ.transform.localPosition = new Vector3(0, 1238, 0);
            Info_t.text = $"{text_controll.data[1111][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(299, -517, 0);
            Destroy(GameObject.Find("TUTO_btn_Group(Clone)"));
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject editBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_editBtn");
            editBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_editBtn"));
            editBtn.transform.SetParent(TUTORIAL_Parent.transform);
            editBtn.transform.localPosition = new Vector3(300, -687, 0);
            editBtn.transform.localScale = main.transform.localScale;
        }
        // A second TUTO_editBtn copy is placed at (747,-922), below the arrow at (745,-754). The
        // copy made at step 16 is not touched here.
        if (Tuto_Step_N == 17)
        {
            Info_t.text = $"{text_controll.data[1112][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(745, -754, 0);
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject editBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_editBtn");
            editBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_editBtn"));
            editBtn.transform.SetParent(TUTORIAL_Parent.transform);
            editBtn.transform.localPosition = new Vector3(747, -922, 0);
            editBtn.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 18)
        {
            Info_t.text = $"{text_controll.data[1113][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(237, -25, 0);
            SetNextBtnTrue();
            // TextBtn becomes visible from this step. The backdrop and the contract bar are both
            // placed under "MAIN_PANEL_3/window_2", so that window must be open here.
            TextBtn.SetActive(true);
            Gray_panel.transform.SetParent(GameObject.Find("MAIN_PANEL_3/window_2").transform);
            //window_2 푸시
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject ContractBar;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_ContractBar");
            ContractBar = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_ContractBar"));
            // The contract bar goes under window_2 instead of the tutorial object, at the fixed
            // local position (223,315) inside that window.
            ContractBar.transform.SetParent(GameObject.Find("MAIN_PANEL_3/window_2").transform);
            ContractBar.transform.localPosition = new Vector3(223, 315, 0);
            ContractBar.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 19)
        {
            Info_t.text = $"{text_controll.data[1114][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(-275, 926, 0);
            SetNextBtnFalse();
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject ContractBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_btn_Trainee");
            ContractBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_btn_Trainee"));
            ContractBtn.transform.SetParent(TUTORIAL_Parent.transform);
            ContractBtn.transform.localPosition = main.transform.localPosition;
            ContractBtn.transform.localScale = main.transform.localScale;
            // The contract bar made at step 18 is found by its clone name and destroyed while the
            // trainee button copy replaces it.
            Destroy(GameObject.Find("TUTO_ContractBar(Clone)"));
        }
        if (Tuto_Step_N == 20)
        {
            Info_t.text = $"{text_controll.data[1115][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(-634, 566, 0);
            SetNextBtnFalse();
            Destroy(GameObject.Find("TUTO_btn_Trainee(Clone)"));
            // The backdrop is only switched off here. Step 21 switches it back on and moves it
            // under this object again as first child.
            Gray_panel.SetActive(false);
        }
        if (Tuto_Step_N == 21)
        {
            Info_t.text = $"{text_controll.data[1116][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(623, 47, 0);
            SetNextBtnFalse();
            // TextBtn, shown since step 18, is hidden again while the expulsion button copy is
            // added.
            TextBtn.SetActive(false);
            Gray_panel.SetActive(true);
            Gray_panel.transform.SetParent(this.gameObject.transform);
            Gray_panel.transform.SetAsFirstSibling();
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject ExpulsionBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_Expulsion_btn");
            ExpulsionBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_Expulsion_btn"));
            ExpulsionBtn.transform.SetParent(TUTORIAL_Parent.transform);
            ExpulsionBtn.transform.localPosition = main.transform.localPosition;
            ExpulsionBtn.transform.localScale = main.transform.localScale;
        }
        #endregion

        #region 22
        // Steps 22 to 26 change only the text and keep Next off. None of them spawns a button or
        // moves the arrow, so they show the message and wait for another NextBtn call.
        if (Tuto_Step_N == 22)
        {
            Info_t.text = $"{text_controll.data[1117][setting_controll.lang_int]}";
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 23)
        {
            Info_t.text = $"{text_controll.data[1118][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(623, -136, 0);
            SetNextBtnFalse();
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject PlusDataBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_PlusData_btn");
            PlusDataBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_PlusData_btn"));
            PlusDataBtn.transform.SetParent(TUTORIAL_Parent.transform);
            PlusDataBtn.transform.localPosition = main.transform.localPosition;
            PlusDataBtn.transform.localScale = main.transform.localScale;
            Gray_panel.SetActive(true);
            // The backdrop moves under "Trainee_window(Clone)", which must be open at this step.
            // Step 27 repeats the same move.
            Gray_panel.transform.SetParent(GameObject.Find("Trainee_window(Clone)").transform);
        }
        #endregion

        #region 24
        if (Tuto_Step_N == 24)
        {
            Info_t.text = $"{text_controll.data[1119][setting_controll.lang_int]}";
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 25)
        {
            Info_t.text = $"{text_controll.data[1120][setting_controll.lang_int]}";
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 26)
        {
            Info_t.text = $"{text_controll.data[1121][setting_controll.lang_int]}";
            SetNextBtnFalse();
        }
        #endregion

        #region 27 ~ 29
        if (Tuto_Step_N == 27)
        {
            Info_t.text = $"{text_controll.data[1122][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(-587, 772, 0);
            SetNextBtnFalse();
            Gray_panel.SetActive(true);
            Gray_panel.transform.SetParent(GameObject.Find("Trainee_window(Clone)").transform);
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject SpecilaIdol_btn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_SpecilaIdol_btn");
            SpecilaIdol_btn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_SpecilaIdol_btn"));
            SpecilaIdol_btn.transform.SetParent(TUTORIAL_Parent.transform);
            SpecilaIdol_btn.transform.localPosition = main.transform.localPosition;
            SpecilaIdol_btn.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 28)
        {
            // The info panel is moved to y -463, the same place step 15 used.
            TUTO_OBJ.transform.localPosition = new Vector3(0, -463, 0);
            Info_t.text = $"{text_controll.data[1123][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(766, 1149, 0);
            SetNextBtnFalse();
            TextBtn.SetActive(true);
            Gray_panel.SetActive(true);
            Gray_panel.transform.SetParent(this.gameObject.transform);
            Gray_panel.transform.SetAsFirstSibling();
            // The special-idol button from step 27 is destroyed by its clone name.
            Destroy(GameObject.Find("TUTO_SpecilaIdol_btn(Clone)"));

            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject ExitBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_manage_Exit");
            ExitBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_manage_Exit"));
            ExitBtn.transform.SetParent(TUTORIAL_Parent.transform);
            // The exit button copy sits at the fixed spot (764,1004), just below the arrow at
            // (766,1149). Step 49 places another exit copy at the same spot.
            ExitBtn.transform.localPosition = new Vector3(764, 1004, 0);
            ExitBtn.transform.localScale = main.transform.localScale;

            Gray_panel.transform.SetParent(this.gameObject.transform);
        }
        if (Tuto_Step_N == 29)
        {
            TUTO_OBJ.transform.localPosition = new Vector3(0, 967, 0);
            Info_t.text = $"{text_controll.data[1124][setting_controll.lang_int]}";
            SetNextBtnTrue();
            Destroy(GameObject.Find("TUTO_manage_Exit(Clone)"));
            // From step 29, the backdrop sits under OfficeBtn instead of this object.
            Gray_panel.transform.SetParent(GameObject.Find("OfficeBtn").transform);
        }
        #endregion

        #region 30 ~
        if (Tuto_Step_N == 30)
        {
            Info_t.text = $"{text_controll.data[1125][setting_controll.lang_int]}";
            // Builds a Find path from two values. If "NumofIdols_" plus the current group gives 3,
            // the path starts "Me_Idol_AI_/3/" and is followed by
            // setIdolsinOffice.SpecialIdol_Numbers and "/Tuto_arrow(Clone)". This removes an arrow
            // left on that idol object.
            int group_n = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
            setIdolsinOffice setidols = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
            Destroy(GameObject.Find("Me_Idol_AI_/" + group_n + "/" + setidols.SpecialIdol_Numbers + "/Tuto_arrow(Clone)"));
            TutorialArrow.SetActive(true);
            // The arrow is parented under Money_panel before its position is set, so (391,-1139)
            // is measured there. The panel goes back to the centre with height 684.
            TutorialArrow.transform.SetParent(GameObject.Find("Money_panel").transform);
            TutorialArrow.transform.localPosition = new Vector3(391, -1139, 0);
            TUTO_OBJ.transform.localPosition = new Vector3(0, 0, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 684);
            SetNextBtnFalse();
            Gray_panel.transform.SetParent(this.gameObject.transform);
            Gray_panel.transform.SetAsFirstSibling();
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject SHOPBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_shop");
            SHOPBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_shop"));
            SHOPBtn.transform.SetParent(TUTORIAL_Parent.transform);
            SHOPBtn.transform.localPosition = main.transform.localPosition;
            SHOPBtn.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 31)
        {
            Info_t.text = $"{text_controll.data[1126][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(-412, -341, 0);
            TUTO_OBJ.transform.localPosition = new Vector3(0, 1240, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 513);
            SetNextBtnFalse();
            // The shop button from step 30 is removed. The hair button copy is placed at
            // (-429,-497), below the arrow at (-412,-341).
            Destroy(GameObject.Find("TUTO_shop(Clone)"));
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject HairBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_Hair_0_Btn");
            HairBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_Hair_0_Btn"));
            HairBtn.transform.SetParent(TUTORIAL_Parent.transform);
            HairBtn.transform.localPosition = new Vector3(-429, -497, 0);
            HairBtn.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 32)
        {
            Info_t.text = $"{text_controll.data[1127][setting_controll.lang_int]}";
            SetNextBtnFalse();
            // The hair button copy is removed and the closet button copy takes a spot at the same
            // height (417,-497) on the other side.
            Destroy(GameObject.Find("TUTO_Hair_0_Btn(Clone)"));
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject closetBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_Clo_0_Btn");
            closetBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_Clo_0_Btn"));
            closetBtn.transform.SetParent(TUTORIAL_Parent.transform);
            closetBtn.transform.localPosition = new Vector3(417, -497, 0);
            closetBtn.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 33)
        {
            Info_t.text = $"{text_controll.data[1128][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
            Destroy(GameObject.Find("TUTO_Clo_0_Btn(Clone)"));
        }
        if (Tuto_Step_N == 34)
        {
            Info_t.text = $"{text_controll.data[1129][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(-458, 931, 0);
            SetNextBtnFalse();
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject jobBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_btn_Joboffer");
            jobBtn= (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_btn_Joboffer"));
            jobBtn.transform.SetParent(TUTORIAL_Parent.transform);
            jobBtn.transform.localPosition = main.transform.localPosition;
            jobBtn.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 35)
        {
            Info_t.text = $"{text_controll.data[1130][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
            // The job offer button copy from step 34 is removed while Next is turned back on.
            Destroy(GameObject.Find("TUTO_btn_Joboffer(Clone)"));
        }
        if (Tuto_Step_N == 36)
        {
            Info_t.text = $"{text_controll.data[1131][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(609, 42, 0);
            SetNextBtnFalse();
            // Steps 36 and 37 hide the backdrop and keep Next off; step 38 shows the backdrop
            // again together with the food shop button.
            Gray_panel.SetActive(false);
        }
        if (Tuto_Step_N == 37)
        {
            Info_t.text = $"{text_controll.data[1132][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(609, 547, 0);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 38)
        {
            Info_t.text = $"{text_controll.data[1133][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(-146, 931, 0);
            SetNextBtnFalse();
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject FoodBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_btn_Foodshop");
            FoodBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_btn_Foodshop"));
            FoodBtn.transform.SetParent(TUTORIAL_Parent.transform);
            FoodBtn.transform.localPosition = main.transform.localPosition;
            FoodBtn.transform.localScale = main.transform.localScale;
            Gray_panel.SetActive(true);
        }
        if (Tuto_Step_N == 39)
        {
            Info_t.text = $"{text_controll.data[1134][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
            Destroy(GameObject.Find("TUTO_btn_Foodshop(Clone)"));
        }
        if (Tuto_Step_N == 40)
        {
            Info_t.text = $"{text_controll.data[1135][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(646, -591, 0);
            SetNextBtnFalse();
            Gray_panel.SetActive(false);
        }
        if (Tuto_Step_N == 41)
        {
            Info_t.text = $"{text_controll.data[1136][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(649, -170, 0);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 42)
        {
            Info_t.text = $"{text_controll.data[1137][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
            Gray_panel.SetActive(true);
        }
        if (Tuto_Step_N == 43)
        {
            Info_t.text = $"{text_controll.data[1138][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(161, 931, 0);
            SetNextBtnFalse();
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject BuffBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_btn_Buffshop");
            BuffBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_btn_Buffshop"));
            BuffBtn.transform.SetParent(TUTORIAL_Parent.transform);
            BuffBtn.transform.localPosition = main.transform.localPosition;
            BuffBtn.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 44)
        {
            Info_t.text = $"{text_controll.data[1139][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
            // Blank is shown for this step only; step 45 hides it again as the real-property
            // button copy appears.
            Blank.SetActive(true);
            Gray_panel.SetActive(false);
            Destroy(GameObject.Find("TUTO_btn_Buffshop(Clone)"));
        }
        if (Tuto_Step_N == 45)
        {
            Info_t.text = $"{text_controll.data[1140][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(460, 931, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
            Blank.SetActive(false);
            Gray_panel.SetActive(true);
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject RealbBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_btn_Realproperty");
            RealbBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_btn_Realproperty"));
            RealbBtn.transform.SetParent(TUTORIAL_Parent.transform);
            RealbBtn.transform.localPosition = main.transform.localPosition;
            RealbBtn.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 46)
        {
            Info_t.text = $"{text_controll.data[1141][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
            Destroy(GameObject.Find("TUTO_btn_Realproperty(Clone)"));
        }
        if (Tuto_Step_N == 47)
        {
            Info_t.text = $"{text_controll.data[1142][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 48)
        {
            Info_t.text = $"{text_controll.data[1143][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(602, 576, 0);
            SetNextBtnFalse();
            Gray_panel.SetActive(false);
        }
        if (Tuto_Step_N == 49)
        {
            Info_t.text = $"{text_controll.data[1144][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, -1411, 0);
            // The arrow (763,1169) points just above the exit button copy placed at (764,1004),
            // the same spot as at step 28.
            TutorialArrow.transform.localPosition = new Vector3(763, 1169, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
            Gray_panel.SetActive(true);

            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject ExitBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_manage_Exit");
            ExitBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_manage_Exit"));
            ExitBtn.transform.SetParent(TUTORIAL_Parent.transform);
            ExitBtn.transform.localPosition = new Vector3(764, 1004, 0);
            ExitBtn.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 50)
        {
            Info_t.text = $"{text_controll.data[1145][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 0, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 684);
            TutorialArrow.transform.localPosition = new Vector3(-757, -1128, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
            // Step 49's exit button copy is removed and a TUTO_producing copy is added. Step 51
            // destroys that copy by its clone name.
            Destroy(GameObject.Find("TUTO_manage_Exit(Clone)"));

            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject ExitBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_producing");
            ExitBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_producing"));
            ExitBtn.transform.SetParent(TUTORIAL_Parent.transform);
            ExitBtn.transform.localPosition = main.transform.localPosition;
            ExitBtn.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 51)
        {
            TextBtn.SetActive(false);
            Info_t.text = $"{text_controll.data[1146][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, -1006, 0);
            // The panel moves to y -1006 and gets height 542. An edit button copy is placed at
            // (772,387).
            TUTO_OBJ.GetComponent <RectTransform>().sizeDelta = new Vector2(1920, 542);
            TutorialArrow.transform.localPosition = new Vector3(-757, -1128, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
            Destroy(GameObject.Find("TUTO_producing(Clone)"));

            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject editBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_editBtn");
            editBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_editBtn"));
            editBtn.transform.SetParent(TUTORIAL_Parent.transform);
            editBtn.transform.localPosition = new Vector3(772, 387, 0);
            editBtn.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 52)
        {
            Info_t.text = $"{text_controll.data[1147][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 173, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 663);
            TutorialArrow.transform.localPosition = new Vector3(-576, 988, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 53)
        {
            Info_t.text = $"{text_controll.data[1148][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 1230, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 586.6f);
            TutorialArrow.transform.localPosition = new Vector3(-535, 290, 0);
            // A second arrow is made by InstantBlueArrow_More and placed 844 units below the main
            // arrow at the same x (290 vs -554). Steps 53 and 54 each create one, and moreArrow
            // holds the newest.
            InstantBlueArrow_More();
            moreArrow.transform.localPosition = new Vector3(-535, -554, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
            Gray_panel.SetActive(false);
        }
        if (Tuto_Step_N == 54)
        {
            Info_t.text = $"{text_controll.data[1149][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(-535, 290, 0);
            InstantBlueArrow_More();
            moreArrow.transform.localPosition = new Vector3(-535, -554, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
            Gray_panel.SetActive(false);
        }
        if (Tuto_Step_N == 55)
        {
            Info_t.text = $"{text_controll.data[1150][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(-793, 849, 0);
            TutorialArrow.SetActive(true);
            Blank.SetActive(true);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 56)
        {
            Info_t.text = $"{text_controll.data[1151][setting_controll.lang_int]}";
            Blank.SetActive(false);
            SetNextBtnFalse();
            // SetNewNotices_Hair is called on the Inventory component of the "proINVENTORY"
            // object, which must be active when this step runs.
            GameObject.Find("proINVENTORY").GetComponent<Inventory>().SetNewNotices_Hair();
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject TUTO_next;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_pro_next");
            TUTO_next = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_pro_next"));
            // TUTO_pro_next is spawned at steps 56, 64 and 94. Each copy gets its own name so a
            // later Find can tell them apart; step 65 destroys the step-64 copy as
            // "TUTO_pro_next_sche".
            TUTO_next.name = "TUTO_pro_next_albumstart";
            TUTO_next.transform.SetParent(TUTORIAL_Parent.transform);
            TUTO_next.transform.localPosition = main.transform.localPosition;
            TUTO_next.transform.localScale = main.transform.localScale;
        }
        #endregion

        #region 57
        if (Tuto_Step_N == 57)
        {
            Info_t.text = $"{text_controll.data[1152][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(570, -1314, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 58)
        {
            TextBtn.SetActive(true);
            Info_t.text = $"{text_controll.data[1153][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 0, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 684);
            TutorialArrow.transform.localPosition = new Vector3(-381, -1128, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
            // The TUTORIAL component is taken from the "TUTORIAL(Clone)" object, and that
            // component's Gray_panel is moved. The spawn below uses the same object as its parent.
            TUTORIAL tUTORIAL = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
            tUTORIAL.Gray_panel.transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
            tUTORIAL.Gray_panel.transform.SetAsFirstSibling();
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject TUTO_schedule;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_schedule");
            TUTO_schedule = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_schedule"));
            TUTO_schedule.transform.SetParent(TUTORIAL_Parent.transform);
            TUTO_schedule.transform.localPosition = main.transform.localPosition;
            TUTO_schedule.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 59)
        {
            Info_t.text = $"{text_controll.data[1154][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 1201, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 639.5f);
            TutorialArrow.transform.localPosition = new Vector3(-402, 932, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnTrue();
            Blank.SetActive(true);
            // The schedule button copy made at step 58 is removed by its clone name.
            Destroy(GameObject.Find("TUTO_schedule(Clone)"));
        }
        if (Tuto_Step_N == 60)
        {
            Info_t.text = $"{text_controll.data[1155][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 61)
        {
            Info_t.text = $"{text_controll.data[1156][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(676, 81, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
            Blank.SetActive(false);
            Gray_panel.SetActive(false);
        }
        if (Tuto_Step_N == 62)
        {
            Info_t.text = $"{text_controll.data[1157][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(461, 459, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 63)
        {
            Info_t.text = $"{text_controll.data[1158][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(676, 81, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 64)
        {
            Info_t.text = $"{text_controll.data[1159][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(569, -1302, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();

            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject TUTO_next;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_pro_next");
            TUTO_next = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_pro_next"));
            TUTO_next.name = "TUTO_pro_next_sche";
            TUTO_next.transform.SetParent(TUTORIAL_Parent.transform);
            TUTO_next.transform.localPosition = main.transform.localPosition;
            TUTO_next.transform.localScale = main.transform.localScale;
            Gray_panel.transform.SetParent(this.gameObject.transform);
            Gray_panel.transform.SetAsFirstSibling();
            Gray_panel.SetActive(true);
        }
        if (Tuto_Step_N == 65)
        {
            Info_t.text = $"{text_controll.data[1160][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(-648, -1360, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
            Gray_panel.SetActive(false);
            // Found by the name given at step 64 instead of a clone name, so the step-56 copy of
            // the same prefab is not picked.
            Destroy(GameObject.Find("TUTO_pro_next_sche"));
        }
        if (Tuto_Step_N == 66)
        {
            Info_t.text = $"{text_controll.data[1161][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(142, -1202, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 67)
        {
            Info_t.text = $"{text_controll.data[1162][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(-648, -1360, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 68)
        {
            Info_t.text = $"{text_controll.data[1163][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetNextBtnFalse();
            ScheduleInfo.SetActive(true);
            // Rows 1217 to 1219 fill the three schedule texts. ScheduleInfoAni_0 then starts a
            // three-panel loop that keeps rescheduling itself.
            ScheduleInfo_t[0].text = $"{text_controll.data[1217][setting_controll.lang_int]}";
            ScheduleInfo_t[1].text = $"{text_controll.data[1218][setting_controll.lang_int]}";
            ScheduleInfo_t[2].text = $"{text_controll.data[1219][setting_controll.lang_int]}";
            ScheduleInfoAni_0();
        }
        if (Tuto_Step_N == 69)
        {
            Info_t.text = $"{text_controll.data[1164][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 1278, 0);
            SetNextBtnFalse();
            ScheduleInfo.SetActive(false);
            // Only one of the three loop methods is pending at any moment, but which one depends
            // on how long step 68 was shown. All three names are cancelled so the loop stops
            // wherever it is.
            this.CancelInvoke("ScheduleInfoAni_0");
            this.CancelInvoke("ScheduleInfoAni_1");
            this.CancelInvoke("ScheduleInfoAni_2");
        }
        if (Tuto_Step_N == 70)
        {
            // The panel gets a different tint from this step until step 73 sets another.
            TUTO_OBJ.GetComponent<Image>().color = new Color32(44, 224, 212, 255);
            // SetAsLastSibling moves this overlay to the end of its parent's children, so it is
            // drawn over its siblings. The arrow is likewise moved to the end of its own siblings.
            // Steps 72 and 105 repeat this.
            this.gameObject.transform.SetAsLastSibling();
            Info_t.text = $"{text_controll.data[1165][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 1114, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 624.6f);
            TutorialArrow.transform.SetAsLastSibling();
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(521, -290, 0);
        }
        if (Tuto_Step_N == 71)
        {
            Info_t.text = $"{text_controll.data[1166][setting_controll.lang_int]}";
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 72)
        {
            Info_t.text = $"{text_controll.data[1167][setting_controll.lang_int]}";
            this.gameObject.transform.SetAsLastSibling();
            TutorialArrow.transform.SetAsLastSibling();
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(664, 733, 0);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 73)
        {
            TUTO_OBJ.GetComponent<Image>().color = new Color32(255, 191, 15, 255);
            Info_t.text = $"{text_controll.data[1168][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 0, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 684);
            TutorialArrow.transform.localPosition = new Vector3(-762, -1113, 0);
            SetNextBtnFalse();
            Gray_panel.SetActive(true);
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject TUTO_next;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_producing");
            TUTO_next = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_producing"));
            // This copy is renamed "TUTO_producing_complete", and step 74 destroys it under that
            // name. The step-50 copy of the same prefab kept the "(Clone)" name and was removed at
            // step 51.
            TUTO_next.name = "TUTO_producing_complete";
            TUTO_next.transform.SetParent(TUTORIAL_Parent.transform);
            TUTO_next.transform.localPosition = main.transform.localPosition;
            TUTO_next.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 74)
        {
            Info_t.text = $"{text_controll.data[1169][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 1199, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 643);
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
            Destroy(GameObject.Find("TUTO_producing_complete"));
            Gray_panel.SetActive(false);
        }
        if (Tuto_Step_N == 75)
        {
            Info_t.text = $"{text_controll.data[1170][setting_controll.lang_int]}";
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 76)
        {
            Info_t.text = $"{text_controll.data[1171][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(661, 923, 0);
            SetNextBtnFalse();
            Gray_panel.SetActive(true);
            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject ExitBtn;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_manage_Exit");
            ExitBtn = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_manage_Exit"));
            ExitBtn.transform.SetParent(TUTORIAL_Parent.transform);
            ExitBtn.transform.localPosition = new Vector3(659, 778, 0);
            ExitBtn.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 77)
        {
            Info_t.text = $"{text_controll.data[1172][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 1084, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 681);
            TutorialArrow.transform.localPosition = new Vector3(-558, -272, 0);
            SetNextBtnTrue();
            // The backdrop moves under "_Album_sell" at step 77. Step 80 moves it under
            // "Album_sell(Clone)/btn_up".
            Gray_panel.transform.SetParent(GameObject.Find("_Album_sell").transform);
            Gray_panel.transform.SetAsFirstSibling();
            Gray_panel.SetActive(true);
        }
        if (Tuto_Step_N == 78)
        {

            Info_t.text = $"{text_controll.data[1173][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(-636, 0, 0);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 79)
        {
            Info_t.text = $"{text_controll.data[1174][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(-558, -272, 0);
            SetNextBtnFalse();

        }
        if (Tuto_Step_N == 80)
        {
            Info_t.text = $"{text_controll.data[1175][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(515, -255, 0);
            SetNextBtnFalse();
            Gray_panel.transform.SetParent(GameObject.Find("Album_sell(Clone)/btn_up").transform);
        }
        if (Tuto_Step_N == 81)
        {
            Info_t.text = $"{text_controll.data[1176][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(-558, -272, 0);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 82)
        {
            Info_t.text = $"{text_controll.data[1177][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(508, 230, 0);
            SetNextBtnTrue();

        }
        if (Tuto_Step_N == 83)
        {
            Info_t.text = $"{text_controll.data[1178][setting_controll.lang_int]}";
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 84)
        {
            Info_t.text = $"{text_controll.data[1179][setting_controll.lang_int]}";
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 85)
        {
            Info_t.text = $"{text_controll.data[1180][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(-629, 230, 0);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 86)
        {
            Info_t.text = $"{text_controll.data[1181][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(14, -281, 0);
            SetNextBtnFalse();
        }
        #endregion


        #region 87
        if (Tuto_Step_N == 87)
        {
            Info_t.text = $"{text_controll.data[1182][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 1088, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 672.6f);
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(0, -1147, 0);
            SetNextBtnFalse();
            // The backdrop comes back under this object as first child before the concert button
            // copy is added.
            Gray_panel.transform.SetParent(this.gameObject.transform);
            Gray_panel.transform.SetAsFirstSibling();

            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject concert;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_concert");
            concert = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_concert"));
            concert.transform.SetParent(TUTORIAL_Parent.transform);
            concert.transform.localPosition = main.transform.localPosition;
            concert.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 88)
        {
            Info_t.text = $"{text_controll.data[1183][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 1241, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 606.8f);
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
            // The concert button copy from step 87 is removed by its clone name.
            Destroy(GameObject.Find("TUTO_concert(Clone)"));
        }
        if (Tuto_Step_N == 89)
        {
            Info_t.text = $"{text_controll.data[1184][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(-650, 522, 0);
            SetNextBtnFalse();
            Gray_panel.SetActive(false);
        }
        if (Tuto_Step_N == 90)
        {
            Info_t.text = $"{text_controll.data[1185][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(-608, 986, 0);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 91)
        {
            Info_t.text = $"{text_controll.data[1186][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(-641, 75, 0);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 92)
        {
            Info_t.text = $"{text_controll.data[1187][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(641, 82, 0);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 93)
        {
            Info_t.text = $"{text_controll.data[1188][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(-529, -587, 0);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 94)
        {
            Info_t.text = $"{text_controll.data[1189][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(560, -1296, 0);
            SetNextBtnFalse();
            Gray_panel.SetActive(true);

            GameObject TUTORIAL_Parent = GameObject.Find("TUTORIAL(Clone)");
            GameObject TUTO_next;
            GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/TUTO_pro_next");
            TUTO_next = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_pro_next"));
            // This third TUTO_pro_next copy is named "TUTO_pro_next_start", distinct from the
            // copies made at steps 56 and 64.
            TUTO_next.name = "TUTO_pro_next_start";
            TUTO_next.transform.SetParent(TUTORIAL_Parent.transform);
            TUTO_next.transform.localPosition = main.transform.localPosition;
            TUTO_next.transform.localScale = main.transform.localScale;
        }
        if (Tuto_Step_N == 95)
        {
            Info_t.text = $"{text_controll.data[1190][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 1082, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 666.4f);
            TutorialArrow.transform.localPosition = new Vector3(-39, 659, 0);
            TutorialArrow.SetActive(true);
            SetNextBtnTrue();
            // The backdrop goes under "Concert_sell(Clone)" at step 95, and step 98 moves it under
            // that window's "interface" child. The window must be open at both steps.
            Gray_panel.transform.SetParent(GameObject.Find("Concert_sell(Clone)").transform);
            Gray_panel.transform.SetAsFirstSibling();
        }
        if (Tuto_Step_N == 96)
        {
            Info_t.text = $"{text_controll.data[1191][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(5, -843, 0);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 97)
        {
            Info_t.text = $"{text_controll.data[1192][setting_controll.lang_int]}";
            TutorialArrow.transform.localPosition = new Vector3(-555, -9, 0);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 98)
        {
            Info_t.text = $"{text_controll.data[1193][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(524, 3, 0);
            SetNextBtnFalse();
            Gray_panel.transform.SetParent(GameObject.Find("Concert_sell(Clone)/interface").transform);
            Gray_panel.transform.SetAsFirstSibling();
        }
        if (Tuto_Step_N == 99)
        {
            Info_t.text = $"{text_controll.data[1194][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 1160.4f, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 526f);
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(651, 933, 0);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 100)
        {
            Info_t.text = $"{text_controll.data[1195][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(-577, -1254, 0);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 101)
        {
            Info_t.text = $"{text_controll.data[1196][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(10, 895, 0);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 102)
        {
            Info_t.text = $"{text_controll.data[1197][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(220, 895, 0);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 103)
        {
            Info_t.text = $"{text_controll.data[1198][setting_controll.lang_int]}";
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(220, 895, 0);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 104)
        {
            Info_t.text = $"{text_controll.data[1199][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 105)
        {
            Info_t.text = $"{text_controll.data[1200][setting_controll.lang_int]}";
            // The same ordering as at steps 70 and 72 brings the overlay and arrow to the front
            // again before the arrow moves.
            TutorialArrow.transform.SetAsLastSibling();
            this.gameObject.transform.SetAsLastSibling();
            TUTO_OBJ.transform.localPosition = new Vector3(0, 831, 0);
            TutorialArrow.SetActive(true);
            TutorialArrow.transform.localPosition = new Vector3(663, 475, 0);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 106)
        {
            Info_t.text = $"{text_controll.data[1201][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 1083.6f, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 687.5f);
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
            Gray_panel.SetActive(true);

        }
        if (Tuto_Step_N == 107)
        {
            Info_t.text = $"{text_controll.data[1202][setting_controll.lang_int]}";
            // Steps 107 and 109 each add one more "IdolArrow" to the first idol in the office. The
            // main arrow is hidden at these steps.
            SetIdolArrow();
            TutorialArrow.SetActive(false);
            SetNextBtnFalse();
            // The backdrop moves under OfficeBtn, as at step 29.
            Gray_panel.transform.SetParent(GameObject.Find("OfficeBtn").transform);

        }
        if (Tuto_Step_N == 108)
        {
            Info_t.text = $"{text_controll.data[1203][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
        }
        if (Tuto_Step_N == 109)
        {
            Info_t.text = $"{text_controll.data[1204][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetIdolArrow();
            SetNextBtnFalse();
        }
        if(Tuto_Step_N == 110)
        {
            Info_t.text = $"{text_controll.data[1205][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetNextBtnFalse();
        }
        if (Tuto_Step_N == 111)
        {
            Info_t.text = $"{text_controll.data[1206][setting_controll.lang_int]}";
            TUTO_OBJ.transform.localPosition = new Vector3(0, 0, 0);
            TUTO_OBJ.GetComponent<RectTransform>().sizeDelta = new Vector2(1920, 684);
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
            // The backdrop returns under this object for the closing steps, and the panel goes
            // back to the centre with height 684.
            Gray_panel.transform.SetParent(this.gameObject.transform);
            Gray_panel.transform.SetAsFirstSibling();
        }
        if (Tuto_Step_N == 112)
        {
            Info_t.text = $"{text_controll.data[1207][setting_controll.lang_int]}";
            TutorialArrow.SetActive(false);
            SetNextBtnTrue();
        }
        if(Tuto_Step_N == 113)
        {
            // Reached by pressing Next at step 112. The reward card is spawned, and this block
            // writes no PlayerPrefs.
            LastPresent();
        }
        #endregion
    }
    /// <summary>
    /// Adds a fresh arrow, renamed "IdolArrow", as a child of the first entry in
    /// setIdolsinOffice.IdolsObjs on Main_controll.OFFICE_OBj. It sits 282 units above that
    /// object's pivot. IdolsObjs must have at least one element, and each call adds another arrow.
    /// </summary>
    public void SetIdolArrow()
    {
        GameObject TUTORIAL_Parent = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>().IdolsObjs[0];
        GameObject Tuto_arrow;
        GameObject main = Resources.Load<GameObject>("Prefab/TUTORIAL/Tuto_arrow");
        Tuto_arrow = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/Tuto_arrow"));
        Tuto_arrow.name = "IdolArrow";
        Tuto_arrow.transform.SetParent(TUTORIAL_Parent.transform);
        Tuto_arrow.transform.localPosition = new Vector3(0, 282, 0);
        Tuto_arrow.transform.localScale = main.transform.localScale;
    }

    /// <summary>
    /// One of three frames in a rotating display. It shows panel 0, hides panels 1 and 2, and
    /// schedules ScheduleInfoAni_1 in 3 seconds. _1 schedules _2 and _2 schedules _0 again, so the
    /// full cycle takes 9 seconds and repeats until step 69 cancels it.
    /// </summary>
    public void ScheduleInfoAni_0()
    {
        ScheduleInfo_[0].SetActive(true);
        ScheduleInfo_[1].SetActive(false);
        ScheduleInfo_[2].SetActive(false);
        this.Invoke("ScheduleInfoAni_1", 3.0f);
    }
    public void ScheduleInfoAni_1()
    {
        ScheduleInfo_[1].SetActive(true);
        ScheduleInfo_[0].SetActive(false);
        ScheduleInfo_[2].SetActive(false);
        this.Invoke("ScheduleInfoAni_2", 3.0f);
    }
    public void ScheduleInfoAni_2()
    {
        ScheduleInfo_[2].SetActive(true);
        ScheduleInfo_[0].SetActive(false);
        ScheduleInfo_[1].SetActive(false);
        this.Invoke("ScheduleInfoAni_0", 3.0f);
    }
    /// <summary>
    /// Spawns LuckyResultCard under Money_panel, copying the prefab's local position and scale back
    /// after parenting, as with the other spawns.
    /// </summary>
    public void LastPresent()
    {
        GameObject main = Resources.Load<GameObject>("Prefab/LuckyResultCard");
        GameObject lucky = (GameObject)Instantiate(Resources.Load("Prefab/LuckyResultCard"));
        lucky.transform.SetParent(GameObject.Find("Money_panel").transform);
        lucky.transform.localPosition = main.transform.localPosition;
        lucky.transform.localScale = main.transform.localScale;
    }

    /// <summary>
    /// Watches for the drag at step 13 on every physics step. Once SNSListCheck is true it does
    /// nothing. For example, at list y 61 the parent's ScrollRect is turned off so the list stays
    /// where it is, NextBtn moves to step 14, and the latch is set. A y of exactly 60 does not
    /// trigger it, since the test is strictly greater.
    /// </summary>
    public void FixedUpdate()
    {
        if (SNSListCheck == false)
        {
            if (Tuto_Step_N == 13)
            {
                if (SNSList.transform.localPosition.y > 60.0f)
                {
                    // The scroll is frozen before NextBtn so the list cannot be dragged back while
                    // step 14 is set up.
                    SNSList.transform.parent.GetComponent<ScrollRect>().enabled = false;
                    NextBtn();
                    // Find returns only active objects, so the check avoids calling SetActive on a
                    // missing "Tuto_arrow_t".
                    if (GameObject.Find("Tuto_arrow_t"))
                    {
                        GameObject.Find("Tuto_arrow_t").SetActive(false);
                    }
                    SNSListCheck = true;
                }
            }
        }
    }
    /// <summary>
    /// Called from the naming panel. An empty field only plays the click sound. A name containing
    /// any of / _ = : , shows notice 29 and leaves the step unchanged. Any other name first calls
    /// NextBtn (step 2 to 3) and then saves the name, start date and history.
    /// </summary>
    public void MakeCompanyName_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (TextField_t.text.Length > 0)
        {
            bool check = TextField_t.text.Contains("/");
            bool check2 = TextField_t.text.Contains("_");
            bool check3 = TextField_t.text.Contains("=");
            bool check4 = TextField_t.text.Contains(":");
            bool check5 = TextField_t.text.Contains(",");
            if (check || check2 || check3 || check4 || check5)
            {
                Notice();
            }
            if (!check && !check2 && !check3 && !check4 && !check5)
            {
                NextBtn();
                PlayerPrefs.SetString("CompanyName", TextField_t.text);
                // GetNetworkTime is called before CallTime.local is read, since both lines below
                // use the time it provides.
                CallTime.GetNetworkTime();
                // Only the date part of the time is kept, turned into a string with the current
                // culture's default format.
                manage_company.CompanyStartTime = CallTime.local.Date.ToString();
                // The default is used only when "CompanyHistory_st" is absent; an existing history
                // is read and written back unchanged. A new entry has the form Year,Month:Name=0,
                // so for month 7 and the name Nova it ends ",7:Nova=0". Comma, colon and equals
                // are the separators in this string, and all three are rejected in names above.
                string history = PlayerPrefs.GetString("CompanyHistory_st", CallTime.local.Year.ToString() + "," + CallTime.local.Month.ToString() + ":" + TextField_t.text + "=0");
                PlayerPrefs.SetString("CompanyHistory_st", history);
            }
        }
    }
    /// <summary>
    /// Sets notification_controll.notifi_N to 29 before the NOTIFICATION copy exists. It then
    /// places the copy under Money_panel with the prefab's local position and scale.
    /// </summary>
    public void Notice()
    {
        notification_controll.notifi_N = 29;
        GameObject _child;
        GameObject _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION"); ;
        _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        global::UnityEngine.GameObject parent = global::UnityEngine.GameObject.Find("Money_panel");
        _child.transform.SetParent(parent.transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }

    /// <summary>
    /// Static method that writes the static TutorialArrow and TutorialArrow_r, which all SetPrafab
    /// steps share. Each call makes a new arrow under Money_panel and points the field at it, and
    /// the previous arrow stays in the scene. The position is not set here; callers set it right
    /// after.
    /// </summary>
    public static void InstantBlueArrow()
    {
        TutorialArrow_r = (GameObject)Resources.Load("Prefab/TUTORIAL/Tuto_arrow");
        TutorialArrow = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/Tuto_arrow"));
        TutorialArrow.transform.SetParent(GameObject.Find("Money_panel").transform);
        TutorialArrow.transform.localScale = TutorialArrow_r.transform.localScale;

    }

    /// <summary>
    /// Same as InstantBlueArrow but for the second arrow held in moreArrow and moreArrow_r. It is
    /// used at steps 53 and 54, and the caller sets the position.
    /// </summary>
    public void InstantBlueArrow_More()
    {
        moreArrow_r = (GameObject)Resources.Load("Prefab/TUTORIAL/Tuto_arrow");
        moreArrow = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/Tuto_arrow"));
        moreArrow.transform.SetParent(GameObject.Find("Money_panel").transform);
        moreArrow.transform.localScale = moreArrow_r.transform.localScale;
    }
}
