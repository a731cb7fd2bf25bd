/*
 * Builds the inventory screen's grid of owned outfits. Item numbers saved in PlayerPrefs are
 * loaded into arrays and matched against counts read through xmlcont, and each match becomes a
 * prefab instance laid out four per row under Parent. Regular outfits appear only when their saved
 * ID matches the group's gender and the type in FirstType; special hair and special outfits appear
 * without those filters. The tab and type button handlers clear the grid and rebuild it. The
 * walking loops share the cursor ArrayNum and the counter InstantNum, so the check and instantiate
 * methods rely on being called from inside those loops.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class pdu_Inventory : MonoBehaviour
{
    
    /// <summary>
    /// Saved counts read in Start; they size the owned-item arrays below, so they must be loaded
    /// before GetHairAndClo runs.
    /// </summary>
    public static int NumOfClo;
    public static int NumOfSHair;
    public static int NumOfSClo;
    /// <summary>
    /// Owned item numbers, one per slot. Each value is compared against the xmlcont counts and also
    /// used to build the per-item PlayerPrefs key for that item's ID.
    /// </summary>
    public int[] _MyClo;
    public int[] _MySpHair;
    public int[] _MySpClo;
    
    /// <summary>
    /// Index 0 is the sprite for the active tab and index 1 for the inactive one; TitleBtn[0] is
    /// the regular tab and TitleBtn[1] the special tab.
    /// </summary>
    public Sprite[] TitleBtn_img;
    public Image[] TitleBtn;
    public GameObject Parent;
    public GameObject scroll_list;
    /// <summary>
    /// ConceptBtnObj[0] is shown on the regular tab and ConceptBtnObj[1] on the special tab.
    /// </summary>
    public GameObject[] ConceptBtnObj;
    
    Producing_controll _Producing_controll;
    xmlcont _xmlcont;
    
    int NumofIdols;               //プレイヤーがもっているアイドルの人数
    int loopIndex;                //ループ用
    int InstantNum;               //今インスタンシエイトしている数
    
    public static bool HairPart;  //アイテムの箇所がHairならtrue,違えばfalse
    string hair_ID;
    string hair_num;
    string HairGender;
    string[] ID_split;
    int Hair_Numbers;             //Hairの数
    
    bool CheckFirstOnce_Hair_b;   //bool値で値をチェックしていないならfalse;
    bool CheckFirstOnce_Clo_b;    //bool値で値をチェックしていないならfalse;
    
    string GroupGender;           //グループの性別が男性なら"m",女性なら"f" を入れる
    string CheckNowHair;          //現在チェック中の髪の毛が男性ならm,女性ならfを入れる
    string CheckNowClo;           //現在チェック中の衣装が男性ならm,女性ならfを入れる
    
    
    string clo_ID;
    string clo_num;
    string cloGender;
    /// <summary>
    /// Shared cursor into the owned-item arrays; CheckClo, CheckSpHair, CheckSpClo and the Instan
    /// methods read it, so it must point at the current slot when they run.
    /// </summary>
    int ArrayNum;                 //アイピースに保存されている衣装データの配列数
    /// <summary>
    /// Saved IDs are split on this character: the first segment decides the gender and the second
    /// is compared with FirstType.
    /// </summary>
    char sp = '_';
    
    bool DontInstantCloFrist;     //GetCloボタンを押したときに、一回だけインスタンシエイトしない。
    int Clo_Numbers;              //Cloの数
    bool getCloNumFirst;          //getCloNumが一回目か否か
    
    public static int NumofSpHair;
    public static int NumofSpClo;
    public static bool SHairPart;
    public static bool SpecialPart;    //スペシャルアイテムのをしているならtrue、そうでないならfalse
    int SHair_Numbers;
    string Shair_ID;
    
    int SClo_Numbers;
    string SClo_ID;
    
    int NumOfNowGenderHair;
    int NumOfNowGenderClo;
    
    /// <summary>
    /// Type filter for regular outfits, set by the type buttons to "co", "ct", "p" or "s".
    /// </summary>
    public static string FirstType;
    public static string SecondType;
    
    /// <summary>
    /// TypeBtnSp[0] marks the selected type button and TypeBtnSp[1] the others.
    /// </summary>
    public Sprite[] TypeBtnSp;
    public Image[] TypeBtn;
    public Image[] SpBtns;
    public Sprite[] SpBtnSprites;
    
    float Position_x;
    float Position_y;
    /// <summary>
    /// Myobj is the instance just created and Myobj_r the loaded prefab it came from, kept only to
    /// copy its scale.
    /// </summary>
    GameObject Myobj;
    GameObject Myobj_r;
    public static string SelectedHair_ID;
    public static string SelectedClo_ID;
    
    public static string SelectedIdol_Hair_N;
    public static string SelectedIdol_Clo_N;
    
    public static string SelectedIdol_Hair_N_cancel;
    public static string SelectedIdol_Clo_N_cancel;
    
    public static string SelectedSpHair_ID;
    public static string SelectedSpClo_ID;
    public static string SelectedIdol_SpHair_N;
    public static string SelectedIdol_SpClo_N;
    public static string SelectedIdol_SpHair_N_cancel;
    public static string SelectedIdol_SpClo_N_cancel;
    
    bool MemberChecked;
    string[] NowCheckedIdol_Numbers;
    public static List<string> WearingCloIdolN = new List<string>();
    List<string> NowCheckedIdol_Numbers_LIST = new List<string>();
    string SelectedItem_N;
    string IdolWear_N;
    
    char split_ = '/';
    long Total_cool;
    long Total_cute;
    long Total_pretty;
    long Total_sexy;
    GameObject IdolsParent;
    int plusminus;
    
    string pro_cool;
    string pro_cute;
    string pro_pretty;
    string pro_sexy;
    
    
    int Prev_Cool;
    int Prev_Cute;
    int Prev_Pretty;
    int Prev_Sexy;

    void Start()
    {
        getCloNumFirst = false;
        CheckFirstOnce_Hair_b = false;
        CheckFirstOnce_Clo_b = false;
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        _xmlcont = GameObject.Find("Main_panel").GetComponent<xmlcont>();
        _xmlcont.LoadFile();
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        NumofSpHair = PlayerPrefs.GetInt("NumofSpHair", 0);
        NumofSpClo = PlayerPrefs.GetInt("NumofSpClo", 0);
        NumOfClo = PlayerPrefs.GetInt("NumOfClo", 0);
        // Arrays are sized from the saved counts before GetHairAndClo fills them; a count of zero
        // gives an empty array, and the loops over it do nothing.
        _MyClo = new int[NumOfClo];
        NumOfSHair = PlayerPrefs.GetInt("NumOfSHair", 0);
        NumOfSClo = PlayerPrefs.GetInt("NumOfSClo", 0);
        _MySpHair = new int[NumOfSHair];
        _MySpClo = new int[NumOfSClo];
        GetHairAndClo();
        
        // A pdu_N of 2 makes the group male and any other value female; CheckClo matches this
        // against each outfit's gender.
        if(broadcasting.pdu_N == 2)
        {
            cloGender = "m";
            GroupGender = "m";
        }else{
            cloGender = "f";
            GroupGender = "f";
        }
        
        NumOfNowGenderHair = 0;
        NumOfNowGenderClo = 0;
        
        TitleBtn[0].sprite = TitleBtn_img[0];
        TitleBtn[1].sprite = TitleBtn_img[1];
        
        SpecialPart = false;
        HairPart = false;
        
        TypeBtn[0].sprite = TypeBtnSp[0];
        TypeBtn[1].sprite = TypeBtnSp[1];
        TypeBtn[2].sprite = TypeBtnSp[1];
        TypeBtn[3].sprite = TypeBtnSp[1];
        
        // With this flag false, the CheckGender_Clo pass below runs the first-time checks but
        // creates no items; CloBtn then sets it true through RealCloBtn and builds the visible
        // list.
        DontInstantCloFrist = false;
        CheckGender_Clo();
        
        ConceptBtnObj[0].SetActive(true);
        ConceptBtnObj[1].SetActive(false);
        // While Tutorial_N is 0, CloBtn only plays the click sound, so the grid stays empty after
        // Start.
        CloBtn();
    }
    
    /// <summary>
    /// Cycles FirstType through the four types and rebuilds the regular list for each. When
    /// HairPart is false, only the items of the last type, "s", are left under Parent once the
    /// deferred destroys finish.
    /// </summary>
    public void GetNumofType()
    {
        int typeIndex = 0;
        for (int i = 0; i < 4; i++)
        {
            if ( typeIndex == 0 ) { FirstType = "co"; }
            if ( typeIndex == 1 ) { FirstType = "ct"; }
            if ( typeIndex == 2 ) { FirstType = "p"; }
            if ( typeIndex == 3 ) { FirstType = "s"; }
            
            if (HairPart)
            {
            }
            if (!HairPart)
            {
                GetClo();
            }
            typeIndex++;
        }
    }
    
    /// <summary>
    /// Copies each saved owned-item number into the arrays sized in Start; slot i reads the key
    /// prefix plus i, so the saved keys are read at indexes 0 to count minus 1.
    /// </summary>
    public void GetHairAndClo()
    {
        loopIndex = 0;
        while(loopIndex < NumOfClo)
        {
            _MyClo[loopIndex] = PlayerPrefs.GetInt("MyClo_"+loopIndex);
            loopIndex++;
        }
        
        for (int i = 0; i < NumOfSHair; i++)
        {
            _MySpHair[i] = PlayerPrefs.GetInt("MySHair_"+i);
        }
        
        for (int i = 0; i < NumOfSClo; i++)
        {
            _MySpClo[i] = PlayerPrefs.GetInt("MySClo_"+i);
        }
    }
    
    /// <summary>
    /// Reads the current slot's outfit ID and sets CheckNowClo from its first segment: "fc" gives
    /// "f", "mc" gives "m", and any other prefix leaves the previous value.
    /// </summary>
    public void CheckNumofTypeHairClo()
    {
        if (!HairPart)
        {
            clo_ID = PlayerPrefs.GetString("Clo_N_" + _MyClo[ArrayNum] + "_CloID");
            ID_split = clo_ID.Split(sp);
            if(ID_split[0] == "fc")
            {
                CheckNowClo = "f";
            }
            if(ID_split[0] == "mc")
            {
                CheckNowClo = "m";
            }
            if (GroupGender == CheckNowClo)
            {
                
            }
        }
    }
    
    /// <summary>
    /// Same gender read as CheckNumofTypeHairClo, used on the first CheckGender_Clo pass while
    /// getCloNumFirst is still false.
    /// </summary>
    public void GetCLONUMFirst()
    {
        clo_ID = PlayerPrefs.GetString("Clo_N_" + _MyClo[ArrayNum] + "_CloID");
        ID_split = clo_ID.Split(sp);
        if(ID_split[0] == "fc")
        {
            CheckNowClo = "f";
        }
        if(ID_split[0] == "mc")
        {
            CheckNowClo = "m";
        }
        if (GroupGender == CheckNowClo)
        {
            
        }
    }
    
    /// <summary>
    /// Switches to the regular outfit tab; while Tutorial_N is 0, only the click sound plays.
    /// </summary>
    public void CloBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if(Tutorial_controll.Tutorial_N != 0)
        {
            
            HairPart = false;
            SpecialPart = false;
            RealCloBtn();
        }
    }
    public void RealCloBtn()
    {
        // Clearing WearingCloIdolN and both first-check flags makes the next CheckGender_Clo pass
        // run its first-time checks again.
        WearingCloIdolN.Clear();
        CheckFirstOnce_Hair_b = false;
        CheckFirstOnce_Clo_b = false;
        ConceptBtnObj[0].SetActive(true);
        ConceptBtnObj[1].SetActive(false);
        FirstType = "co";
        // Must be true before GetClo, or CheckClo creates no items.
        DontInstantCloFrist = true;
        TypeBtn[0].sprite = TypeBtnSp[0];
        TypeBtn[1].sprite = TypeBtnSp[1];
        TypeBtn[2].sprite = TypeBtnSp[1];
        TypeBtn[3].sprite = TypeBtnSp[1];
        GetClo();
        TitleBtn[0].sprite = TitleBtn_img[0];
        TitleBtn[1].sprite = TitleBtn_img[1];
    }
    
    /// <summary>
    /// Destroy is deferred to the end of the frame, so the old children still exist while the new
    /// ones are added. InstantNum is reset so that the first new item gets grid slot 0.
    /// </summary>
    public void GetClo()
    {
        InstantNum = 0;
        foreach(Transform child in Parent.transform) {
            Destroy(child.gameObject);
        }
        ArrayNum = 0;
        CheckGender_Clo();
    }
    
    /// <summary>
    /// For each owned slot, the inner loop looks for the owned number among 0 to
    /// xmlcont.NumOfClo.Count minus 1, so owned numbers outside that range, negatives included, are
    /// skipped. Example: with a Count of 10 and _MyClo of {3, 12}, slot 0 is checked and slot 1 is
    /// passed over.
    /// </summary>
    public void CheckGender_Clo()
    {
        _xmlcont.Load_clo_Xml();

        ArrayNum = 0;
        while(ArrayNum < _MyClo.Length)
        {
            Clo_Numbers = 0;
            while(Clo_Numbers < xmlcont.NumOfClo.Count)
            {
                if(_MyClo[ArrayNum] == Clo_Numbers)
                {
                    CheckClo();
                    // The first-time checks run only while the flag is cleared; both flags are set
                    // once the whole pass ends, so later passes skip them.
                    if (!CheckFirstOnce_Clo_b)
                    {
                        if(getCloNumFirst)
                        {
                            CheckNumofTypeHairClo();
                        }
                        if(!getCloNumFirst)
                        {
                            GetCLONUMFirst();
                        }
                    }
                    break;
                }
                Clo_Numbers ++;
            }
            ArrayNum ++;
        }
        getCloNumFirst = true;
        CheckFirstOnce_Clo_b = true;
    }
    
    /// <summary>
    /// An item is created only when its gender matches GroupGender, DontInstantCloFrist is true and
    /// the ID's second segment equals FirstType. For example, an ID that splits into "fc" and "co"
    /// appears for a female group while the cool type is selected. Because of the &amp;&amp; order,
    /// the second segment is read only after the first two tests pass.
    /// </summary>
    public void CheckClo()
    {
        clo_ID = PlayerPrefs.GetString("Clo_N_" + _MyClo[ArrayNum] + "_CloID");
        ID_split = clo_ID.Split(sp);
        if(ID_split[0] == "fc")
        {
            CheckNowClo = "f";
        }
        if(ID_split[0] == "mc")
        {
            CheckNowClo = "m";
        }
        if (GroupGender == CheckNowClo && DontInstantCloFrist && FirstType == ID_split[1] )
        {
            InstantClo();
            // Incremented after InstantClo, so the new item is named and placed with the index it
            // had before the increment.
            InstantNum ++;
        }
    }
    
    /// <summary>
    /// Switches to the special tab and opens its hair list. Because DontInstantCloFrist is cleared
    /// here, later regular-list rebuilds from the type buttons create nothing until RealCloBtn sets
    /// it again.
    /// </summary>
    public void SpecialBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if(Tutorial_controll.Tutorial_N != 0)
        {
            SpecialPart = true;
            ConceptBtnObj[0].SetActive(false);
            ConceptBtnObj[1].SetActive(true);
            
            HairPart = false;
            SHairPart = true;
            
            DontInstantCloFrist = false;
            Special_HairBtn();
            TitleBtn[0].sprite = TitleBtn_img[1];
            TitleBtn[1].sprite = TitleBtn_img[0];
        }
    }
    
    public void GetSpHair()
    {
        InstantNum = 0;
        foreach(Transform child in Parent.transform) {
            Destroy(child.gameObject);
        }
        ArrayNum = 0;
        CheckGender_SpHair();
    }
    
    /// <summary>
    /// Same owned-number matching as CheckGender_Clo, against xmlcont.NumOfSpHair.Count, but every
    /// match is shown, with no gender or type test.
    /// </summary>
    public void CheckGender_SpHair()
    {
        _xmlcont.Load_Sphair_Xml();
        
        ArrayNum = 0;
        while(ArrayNum < NumOfSHair)
        {
            SHair_Numbers = 0;
            while(SHair_Numbers < xmlcont.NumOfSpHair.Count)
            {
                if(_MySpHair[ArrayNum] == SHair_Numbers)
                {
                    CheckSpHair();
                    break;
                }
                SHair_Numbers ++;
            }
            ArrayNum ++;
        }
    }
    
    public void CheckSpHair()
    {
        Shair_ID = PlayerPrefs.GetString("SHair_N_" + _MySpHair[ArrayNum] + "_HairID");
        InstanSpHair();
        InstantNum ++;
    }
    
    /// <summary>
    /// The instance name holds the kind, the grid index and the owned number, separated by '/'.
    /// </summary>
    public void InstanSpHair()
    {
        Myobj_r = (GameObject)Resources.Load("Prefab/INVENTORY/SpMyHair");
        Myobj = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY/SpMyHair"));
        Myobj.name = "SpHair/" + InstantNum + "/" + _MySpHair[ArrayNum];
        SetSpPosition();
    }
    
    public void GetSpClo()
    {
        InstantNum = 0;
        foreach(Transform child in Parent.transform) {
            Destroy(child.gameObject);
        }
        ArrayNum = 0;
        CheckGender_SpClo();
    }
    
    /// <summary>
    /// Same matching as CheckGender_SpHair, against xmlcont.NumOfSpClo.Count and the _MySpClo
    /// slots.
    /// </summary>
    public void CheckGender_SpClo()
    {
        _xmlcont.Load_Spclo_Xml();
        
        ArrayNum = 0;
        while(ArrayNum < NumOfSClo)
        {
            SClo_Numbers = 0;
            while(SClo_Numbers < xmlcont.NumOfSpClo.Count)
            {
                if(_MySpClo[ArrayNum] == SClo_Numbers)
                {
                    CheckSpClo();
                    break;
                }
                SClo_Numbers ++;
            }
            ArrayNum ++;
        }
    }
    
    public void CheckSpClo()
    {
        SClo_ID = PlayerPrefs.GetString("SClo_N_" + _MySpClo[ArrayNum] + "_CloID");
        InstanSpClo();
        InstantNum ++;
    }
    
    public void InstanSpClo()
    {
        Myobj_r = (GameObject)Resources.Load("Prefab/INVENTORY/SpMyClo");
        Myobj = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY/SpMyClo"));
        Myobj.name = "SpClo/" + InstantNum + "/" + _MySpClo[ArrayNum];
        SetSpPosition();
    }
    
    /// <summary>
    /// Parents the new instance under the grid, restores the prefab's scale that SetParent would
    /// otherwise change, grows the scroll content and places the item by row.
    /// </summary>
    public void SetSpPosition()
    {
        Myobj.transform.SetParent(Parent.transform);
        Myobj.transform.localScale = Myobj_r.transform.localScale;
        
        // Content height grows by 430 for every four items: with InstantNum 5 it is 413 + 1.25 *
        // 430 = 950.5.
        scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(1588.5f, (413 + ((float)InstantNum/4.0f)*430.0f));
        
        Position_x = -563;
        Position_y = -203;
        // Rows of four: indexes 0 to 3 use Line_1, 4 to 7 use Line_2, and so on; every index from
        // 32 up goes through Line_9.
        if(InstantNum < 4) {
            Line_1();
        }
        if(InstantNum >=4 && InstantNum < 8) { Line_2(); }
        if(InstantNum >=8 && InstantNum < 12) { Line_3(); }
        if(InstantNum >=12 && InstantNum < 16) { Line_4(); }
        if(InstantNum >=16 && InstantNum < 20) { Line_5(); }
        if(InstantNum >=20 && InstantNum < 24) { Line_6(); }
        if(InstantNum >=24 && InstantNum < 28) { Line_7(); }
        if(InstantNum >=28 && InstantNum < 32) { Line_8(); }
        if(InstantNum >=32) { Line_9(); }
        
    }
    
    /// <summary>
    /// Selects the cool type and rebuilds the regular list; nothing is rebuilt while HairPart is
    /// true. Only this button gets TypeBtnSp[0].
    /// </summary>
    public void CoolBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        FirstType = "co";
        if (HairPart)
        {
            
        }
        if (!HairPart)
        {
            GetClo();
        }
        TypeBtn[0].sprite = TypeBtnSp[0];
        TypeBtn[1].sprite = TypeBtnSp[1];
        TypeBtn[2].sprite = TypeBtnSp[1];
        TypeBtn[3].sprite = TypeBtnSp[1];
        
        // In the tutorial state, pressing the button removes its hint object if it exists.
        if(Tutorial_controll.Tutorial_N == 0)
        {
            if(GameObject.Find("TUTO_cool_Btn(Clone)"))
            {
                Destroy(GameObject.Find("TUTO_cool_Btn(Clone)"));
            }
        }
    }
    
    /// <summary>
    /// Same as CoolBtn for the "ct" type and the second type button.
    /// </summary>
    public void CuteBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        FirstType = "ct";
        if (HairPart)
        {
            
        }
        if (!HairPart)
        {
            GetClo();
        }
        TypeBtn[0].sprite = TypeBtnSp[1];
        TypeBtn[1].sprite = TypeBtnSp[0];
        TypeBtn[2].sprite = TypeBtnSp[1];
        TypeBtn[3].sprite = TypeBtnSp[1];
        
        if(Tutorial_controll.Tutorial_N == 0)
        {
            if(GameObject.Find("TUTO_cute_Btn(Clone)"))
            {
                Destroy(GameObject.Find("TUTO_cute_Btn(Clone)"));
            }
        }
    }
    
    /// <summary>
    /// Same as CoolBtn for the "p" type and the third type button.
    /// </summary>
    public void PrettyBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        FirstType = "p";
        if (HairPart)
        {
            
        }
        if (!HairPart)
        {
            GetClo();
        }
        TypeBtn[0].sprite = TypeBtnSp[1];
        TypeBtn[1].sprite = TypeBtnSp[1];
        TypeBtn[2].sprite = TypeBtnSp[0];
        TypeBtn[3].sprite = TypeBtnSp[1];
        
        if(Tutorial_controll.Tutorial_N == 0)
        {
            if(GameObject.Find("TUTO_Pretty_Btn(Clone)"))
            {
                Destroy(GameObject.Find("TUTO_Pretty_Btn(Clone)"));
            }
        }
    }
    
    /// <summary>
    /// Same as CoolBtn for the "s" type and the fourth type button.
    /// </summary>
    public void SexyBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        FirstType = "s";
        if (HairPart)
        {
            
        }
        if (!HairPart)
        {
            GetClo();
        }
        TypeBtn[0].sprite = TypeBtnSp[1];
        TypeBtn[1].sprite = TypeBtnSp[1];
        TypeBtn[2].sprite = TypeBtnSp[1];
        TypeBtn[3].sprite = TypeBtnSp[0];
        
        if(Tutorial_controll.Tutorial_N == 0)
        {
            if(GameObject.Find("TUTO_Sexy_Btn(Clone)"))
            {
                Destroy(GameObject.Find("TUTO_Sexy_Btn(Clone)"));
            }
        }
    }
    
    /// <summary>
    /// Shows the special hair list and marks SpBtns[0] as selected.
    /// </summary>
    public void Special_HairBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        SHairPart = true;
        GetSpHair();
        SpBtns[0].sprite = SpBtnSprites[0];
        SpBtns[1].sprite = SpBtnSprites[1];
    }
    
    /// <summary>
    /// Shows the special outfit list and marks SpBtns[1] as selected.
    /// </summary>
    public void Special_Clo_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        SHairPart = false;
        GetSpClo();
        SpBtns[0].sprite = SpBtnSprites[1];
        SpBtns[1].sprite = SpBtnSprites[0];
    }
    /// <summary>
    /// Loads the regular outfit prefab, names the instance kind/index/owned number and places it
    /// through SetPosition.
    /// </summary>
    public void InstantClo()
    {
        Myobj_r = (GameObject)Resources.Load("Prefab/INVENTORY/MyClo");
        Myobj = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY/MyClo"));
        Myobj.name = "MyClo/" + InstantNum + "/" + _MyClo[ArrayNum];
        SetPosition();
    }
    
    /// <summary>
    /// For rows after the first, works out the row and column directly instead of using the Line
    /// methods. Example: InstantNum 5 gives quotient 1, x = -563 + 373 * 1 = -190 and y = -203 -
    /// 422 = -625.
    /// </summary>
    public void SetPosition()
    {
        Myobj.transform.SetParent(Parent.transform);
        Myobj.transform.localScale = Myobj_r.transform.localScale;
        
        scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(1588.5f, (413 + ((float)InstantNum/4.0f)*430.0f));
        
        Position_x = -563;
        Position_y = -203;
        
        if(InstantNum < 4) {
            Line_1();
        }else{
            int quotient = InstantNum / 4;
            Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - (quotient*4))), Position_y - (422 * quotient), 0);
        }
    }
    
    /// <summary>
    /// Each Line_n places the item in row n: x steps 373 per column from -563, and y drops 422 per
    /// row from -203.
    /// </summary>
    public void Line_1()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * InstantNum), Position_y, 0);
    }
    public void Line_2()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-4)), Position_y - (422), 0);
    }
    public void Line_3()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-8)), Position_y - (422*2), 0);
    }
    public void Line_4()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-12)), Position_y - (422*3), 0);
    }
    public void Line_5()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-16)), Position_y - (422*4), 0);
    }
    public void Line_6()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-20)), Position_y - (422*5), 0);
    }
    public void Line_7()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-24)), Position_y - (422*6), 0);
    }
    public void Line_8()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-28)), Position_y - (422*7), 0);
    }
    public void Line_9()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-32)), Position_y - (422*8), 0);
    }
    
    public void Line_10()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-36)), Position_y - (422*9), 0);
    }
    public void Line_11()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-40)), Position_y - (422*10), 0);
    }
    public void Line_12()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-44)), Position_y - (422*11), 0);
    }
    public void Line_13()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-48)), Position_y - (422*12), 0);
    }
    public void Line_14()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-52)), Position_y - (422*13), 0);
    }
    public void Line_15()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-56)), Position_y - (422*14), 0);
    }
    public void Line_16()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum-60)), Position_y - (422*15), 0);
    }
    
    public void OKBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
    }
    
    /// <summary>
    /// Calls SetCheck on each grid item. SpecialPart here chooses between the regular and special
    /// components, while the hair-or-outfit choice reads Inventory.HairPart and
    /// Inventory.SHairPart, which are the Inventory class's flags and not this class's own.
    /// </summary>
    public void ItemPrefabCheck()
    {
        string[] itemsplit;
        foreach(Transform child in Parent.transform) {
            itemsplit = child.name.Split('/');
            if(!SpecialPart)
            {
                if(Inventory.HairPart)
                {
                    child.GetComponent<MyHair>().SetCheck();
                }
                if(!Inventory.HairPart)
                {
                    child.GetComponent<MyClo>().SetCheck();
                }
            }
            if(SpecialPart)
            {
                if(Inventory.SHairPart)
                {
                    child.GetComponent<SpMyHair>().SetCheck();
                }
                if(!Inventory.SHairPart)
                {
                    child.GetComponent<SpMyClo>().SetCheck();
                }
            }
        }
    }
    
    public void ItemTakeOff()
    {
    }
    
    /// <summary>
    /// Runs only on the instance named "INVENTORY(Clone)". Both branches reset the content to the
    /// same size and position, replacing the height set by SetPosition; only the ScrollRect's
    /// enabled state differs.
    /// </summary>
    public void scroll_list_controll()
    {
        //アイテムの数が8個以下なら、スクロールさせない。
        if(this.gameObject.name == "INVENTORY(Clone)")
        {
            if(InstantNum > 8)
            {
                GameObject.Find("inven_scroll").GetComponent<ScrollRect>().enabled = true;
                scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(1588.5f, 2960.8f);
                scroll_list.GetComponent<RectTransform>().localPosition = new Vector3(0f, -908.3f, 0f);
            }else{
                scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(1588.5f, 2960.8f);
                scroll_list.GetComponent<RectTransform>().localPosition = new Vector3(0f, -908.3f, 0f);
                GameObject.Find("inven_scroll").GetComponent<ScrollRect>().enabled = false;
            }
        }
    }
    
    /// <summary>
    /// Walks every saved group and member and rewrites any of the four stat strings that parses to
    /// zero or less as "0"; each stored value must parse as an int.
    /// </summary>
    public void MakeZeroCONCEPTpoint()
    {
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        
        for (int i = 0; i < manage_company.NumOfGroups; i++)
        {
            // This local hides the NumofIdols field, so the field keeps the current group's count.
            int NumofIdols = PlayerPrefs.GetInt("NumofIdols_"+i);  //グループのアイドルの数
            for(int j=0; j<NumofIdols; j++)
            {
                string idol_number = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
                string idol_cool = PlayerPrefs.GetString("Char_N_"+idol_number+"_cool");
                string idol_cute = PlayerPrefs.GetString("Char_N_"+idol_number+"_cute");
                string idol_pretty = PlayerPrefs.GetString("Char_N_"+idol_number+"_pretty");
                string idol_sexy = PlayerPrefs.GetString("Char_N_"+idol_number+"_sexy");
                
                if(int.Parse(idol_cool) <= 0)
                {
                    PlayerPrefs.SetString("Char_N_"+idol_number+"_cool", "0");
                }
                if(int.Parse(idol_cute) <= 0)
                {
                    PlayerPrefs.SetString("Char_N_"+idol_number+"_cute", "0");
                }
                if(int.Parse(idol_pretty) <= 0)
                {
                    PlayerPrefs.SetString("Char_N_"+idol_number+"_pretty", "0");
                }
                if(int.Parse(idol_sexy) <= 0)
                {
                    PlayerPrefs.SetString("Char_N_"+idol_number+"_sexy", "0");
                }
            }
        }
    }
}
