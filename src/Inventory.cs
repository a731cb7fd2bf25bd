using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour {

    /// <summary>
    /// Runs once when the panel starts, and the order of its steps matters because later steps read
    /// state set by earlier ones: the arrays must be sized before GetHairAndClo fills them,
    /// GroupGender must be set before any counting pass, and GetHair must build the hair grid
    /// before the Clo pass counts Clo items into the same labels.
    /// </summary>
    void Start()
    {
        // With getCloNumFirst false, the first Clo counting pass goes through GetCLONUMFirst and
        // its separate NumofType_c_ counters instead of the shared type counters.
        getCloNumFirst = false;

        // All eight type counters start at 0 because CheckNumofTypeHairClo and GetCLONUMFirst only
        // ever increment them; a counter that is not reset before a pass would add the new counts
        // on top of the old ones.
        NumofType_cool = 0;
        NumofType_cute = 0;
        NumofType_pretty = 0;
        NumofType_sexy = 0;
        NumofType_c_cool = 0;
        NumofType_c_cute = 0;
        NumofType_c_pretty = 0;
        NumofType_c_sexy = 0;

        // With both once-flags false, the first GetHair and CheckGender_Clo passes count the owned
        // items by type; each pass sets its flag to true at the end, so later passes only rebuild
        // the grid and leave the labels alone.
        CheckFirstOnce_Hair_b = false;
        CheckFirstOnce_Clo_b = false;

        // The current group index selects the per-group keys for member count and gender.
        // GroupGender is compared with "m" or "f" in the counting methods; a missing key gives an
        // empty string, which matches neither, so nothing would be counted or built.
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        GroupGender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);

        //텍스트 갱신
        _Main_controll = GameObject.Find("Main_panel").GetComponent<Main_controll>();
        // Both components are taken from the object named "Main_panel"; GameObject.Find returns
        // null when no active object has that name, and the GetComponent call would then throw, so
        // this panel needs that object in the scene.
        _xmlcont = GameObject.Find("Main_panel").GetComponent<xmlcont>();
        _xmlcont.LoadFile();

        // The language key is loaded here, before CustomProcess and before every
        // text_controll.data lookup below, each of which picks its string with lang_int as the
        // second index.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();



        //배열 길이
        NumofSpHair = PlayerPrefs.GetInt("NumofSpHair", 0);
        // Owned-item counts default to 0 when the key is missing, so on a fresh save every array
        // below is empty and every list loop in this class does nothing.
        NumofSpClo = PlayerPrefs.GetInt("NumofSpClo", 0);
        NumOfHair = PlayerPrefs.GetInt("NumOfHair", 0);
        NumOfClo = PlayerPrefs.GetInt("NumOfClo", 0);
        // The array lengths equal the counts that GetHairAndClo uses as loop bounds, which keeps
        // its index writes inside the arrays.
        _MyHair = new int[NumOfHair];
        _MyClo = new int[NumOfClo];

        //특수복, 특수헤어
        NumOfSHair = PlayerPrefs.GetInt("NumOfSHair", 0);
        NumOfSClo = PlayerPrefs.GetInt("NumOfSClo", 0);
        // The Sp arrays are sized from NumOfSHair and NumOfSClo, the same counts that
        // GetHairAndClo and the CheckGender_Sp loops use as their bounds.
        _MySpHair = new int[NumOfSHair];
        _MySpClo = new int[NumOfSClo];

        //상품 보유수량
        NumofSpItems.text = string.Format("{0:n0}", NumOfSHair + NumOfSClo);
        // The n0 format adds group separators and no decimals, so a count of 1234 shows as "1,234"
        // under an English culture.
        NumofSpHair_t.text = string.Format("{0:n0}", NumOfSHair);
        NumofSpClo_t.text = string.Format("{0:n0}", NumOfSClo);

        
        //보유헤어, 보유복장, 특수헤어, 특수복장 목록
        GetHairAndClo();

        //현재 아이돌 성별
        cloGender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
        // Both gender fields read the same key as GroupGender; cloGender gates the Clo badge
        // methods and the Clo flag reload in TutoTypeBtn, while HairGender gates the hair badges,
        // SetInvenNotice and the type-button handlers for both parts.
        HairGender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);

        //보유목록 초기화
        NumOfNowGenderHair = 0;
        NumOfNowGenderClo = 0;

        //처음은 헤어부터
        TitleBtn[0].sprite = TitleBtn_img[1];
        // TitleBtn_img[1] marks the active tab and TitleBtn_img[0] an inactive one; HairBtn and
        // RealCloBtn test these sprites to decide whether to swap them, so the hair tab is marked
        // active here to match the hair grid built below.
        TitleBtn[1].sprite = TitleBtn_img[0];

        SpecialPart = false;

        HairPart = true;
        // TypeBtnSp[0] marks the selected type button and TypeBtnSp[1] the others; cool is
        // preselected to match FirstType "co".
        TypeBtn[0].sprite = TypeBtnSp[0];
        TypeBtn[1].sprite = TypeBtnSp[1];
        TypeBtn[2].sprite = TypeBtnSp[1];
        TypeBtn[3].sprite = TypeBtnSp[1];
        FirstType = "co";
        // Builds the cool hair items and, because CheckFirstOnce_Hair_b is still false, also
        // counts every owned hair of the group's gender into the four type labels and Hair_Text.
        GetHair();
        // With DontInstantCloFrist false, CheckClo builds nothing, so this CheckGender_Clo pass
        // only counts Clo items through GetCLONUMFirst and writes Clo_Text, leaving the hair grid
        // untouched.
        DontInstantCloFrist = false;
        CheckGender_Clo();

        // The object's own name selects the mode: "INVENTORY(Clone)" is the office inventory and
        // spawns its idol entries here, while any other name takes the producing path, which needs
        // an object named "PRODUCING(Clone)" and snapshots the current producing scores.
        if (this.gameObject.name == "INVENTORY(Clone)")
        {
            // The office version shows two localized lines joined by a newline; the producing
            // version below shows only the first of them.
            Info.text = string.Format("{0}\n{1}", (string)text_controll.data[1215][setting_controll.lang_int], (string)text_controll.data[1213][setting_controll.lang_int]);
            Instantmembers();
        }//오피스에서 바로 실행시
        else
        {

            //프로듀싱 파라미터
            _Producing_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<Producing_controll>();

            Info.text = string.Format("{0}", (string)text_controll.data[1215][setting_controll.lang_int]);

            // Takes the snapshot before any item change can alter the producing totals.
            Pro_SetPrevData();
        }


        // Tutorial branches throughout this class run while Tutorial_controll.Tutorial_N is 0;
        // here only the type buttons that have a new-item flag stay clickable.
        if(Tutorial_controll.Tutorial_N == 0)
        {
            TutoTypeBtn();

        }


        // The hair and Clo button notices each load their FancyShop flags from PlayerPrefs and end
        // in SetInvenNotice; calling the hair one first means the Clo call sees both sets of flags
        // loaded when it decides whether to clear the inventory notice.
        SetHairBtnNewNotice();
        SetNewNotices_Hair();
        SetCloBtnNewNotice();
        SetSpBtnNewNotice();
        SetNewNoticesSp_Hair_Clo();

        // With no owned hairs the counting pass never reaches CheckNumofTypeHairClo, so nothing
        // else writes Hair_Text in this pass; it is set to 0 here, and Clo_Text gets the same
        // treatment below.
        if (NumOfHair == 0)
        {
            Hair_Text.text = string.Format("{0}", 0);
        }


        if (NumOfClo == 0)
        {
            Clo_Text.text = string.Format("{0}",0);

        }

        // ConceptBtnObj[0] is shown on the normal panel and ConceptBtnObj[1] on the special panel,
        // as SpecialBtn swaps them the other way.
        ConceptBtnObj[0].SetActive(true);
        ConceptBtnObj[1].SetActive(false);

        SetResetBtnText();

    }


    /// <summary>
    /// Builds the reset button's label by joining localized entries: for the normal panel the hair
    /// or Clo entry plus a shared suffix entry, and for the special panel one more entry in front
    /// of them. The branch follows SpecialPart, then HairPart or SHairPart, so it has to be called
    /// again after any of those flags change.
    /// </summary>
    public void SetResetBtnText()
    {
        Debug.Log("SetResetBtnText");
        //현재  어떤 패널이 열려져있는지
        if (!SpecialPart)
        {
            if (!HairPart)
            {
                //복장
                ResetBtnT.text = string.Format("{0}",(string)text_controll.data[172][setting_controll.lang_int]+(string)text_controll.data[1608][setting_controll.lang_int]);

            }

            if (HairPart)
            {
                //헤어
                ResetBtnT.text = string.Format("{0}", (string)text_controll.data[171][setting_controll.lang_int] + (string)text_controll.data[1608][setting_controll.lang_int]);

            }

        }//일반 패널
        else
        {
            if (!SHairPart)
            {
                //복장
                ResetBtnT.text = string.Format("{0}", (string)text_controll.data[781][setting_controll.lang_int] + (string)text_controll.data[172][setting_controll.lang_int] + (string)text_controll.data[1608][setting_controll.lang_int]);
            }

            if (SHairPart)
            {
                //헤어
                ResetBtnT.text = string.Format("{0}", (string)text_controll.data[781][setting_controll.lang_int] + (string)text_controll.data[171][setting_controll.lang_int] + (string)text_controll.data[1608][setting_controll.lang_int]);
            }
        }

    }



    //처음에 보유한 옷들의 아이템 종류 개수 받아옴
    public void GetNumofType()
    {
        // Runs GetHair or GetClo once for each type code in the order co, ct, p, s, so the grid
        // ends up showing the "s" items and FirstType is left at "s"; only the first of the four
        // passes counts items, because the once-flag for that part is set after it.
        int m = 0;
        for (m = 0; m < 4; m++)
        {
            if (m == 0)
            {
                FirstType = "co";

            }
            if (m == 1)
            {
                FirstType = "ct";

            }
            if (m == 2)
            {
                FirstType = "p";

            }
            if (m == 3)
            {
                FirstType = "s";

            }
            // HairPart is read on every iteration, so the same part is rebuilt four times; each
            // GetHair or GetClo call destroys the previous grid items before building new ones.
            if (HairPart)
            {
                GetHair();
                
            }
            if (!HairPart)
            {
                GetClo();
               
            }


        }



    }

    /// <summary>
    /// Copies the owned item numbers from PlayerPrefs into the four arrays, using the field a as
    /// the index for the first two loops. A missing key reads as 0, so a gap in the saved sequence
    /// appears as item number 0.
    /// </summary>
    public void GetHairAndClo()
    {
        //보유헤어/복장

        for (a = 0; a < NumOfHair; a++)
        {
            _MyHair[a] = PlayerPrefs.GetInt("MyHair_" + a);

        }
        for (a = 0; a < NumOfClo; a++)
        {
            _MyClo[a] = PlayerPrefs.GetInt("MyClo_" + a);
        }


        //특수헤어/특수복장
        for (int i = 0; i < NumOfSHair; i++)
        {
            _MySpHair[i] = PlayerPrefs.GetInt("MySHair_" + i);
        }
        for (int i = 0; i < NumOfSClo; i++)
        {
            _MySpClo[i] = PlayerPrefs.GetInt("MySClo_" + i);
        }
    }


    /// <summary>
    /// Copies the producing totals into Producing_controll's Now_ fields so the values from before
    /// this inventory session are kept; SetProduceDataPlus and SetProduceDataMinus later change
    /// only the _Sco totals.
    /// </summary>
    public void Pro_SetPrevData()
    {
        //이전 수치 가져옴
        Producing_controll.Now_cool = Producing_controll.COOL_Sco;
        Producing_controll.Now_cute = Producing_controll.CUTE_Sco;
        Producing_controll.Now_pretty = Producing_controll.PRETTY_Sco;
        Producing_controll.Now_sexy = Producing_controll.SEXY_Sco;

    }
    


    /// <summary>
    /// Loads the four Clo new-item flags of cloGender into FancyShop and shows Clo_New when any
    /// flag is 1, hides it when all are 0; a mix of other values leaves the badge as it was. A
    /// cloGender other than "m" or "f" skips both blocks and goes straight to SetInvenNotice.
    /// </summary>
    public void SetCloBtnNewNotice()
    {
        

        if (cloGender == "m")
        {
            FancyShop.NewClo_Cool_m = PlayerPrefs.GetInt("NewClo_Cool_m");
            FancyShop.NewClo_Cute_m = PlayerPrefs.GetInt("NewClo_Cute_m");
            FancyShop.NewClo_Pretty_m = PlayerPrefs.GetInt("NewClo_Pretty_m");
            FancyShop.NewClo_Sexy_m = PlayerPrefs.GetInt("NewClo_Sexy_m");

            //새로운 복장이 있으면 뉴아이콘 ON
            if (FancyShop.NewClo_Cool_m == 1 || FancyShop.NewClo_Cute_m == 1 || FancyShop.NewClo_Pretty_m == 1 || FancyShop.NewClo_Sexy_m == 1)
            {
                Clo_New.SetActive(true);
            }//0이면(뉴아이콘 OFF)
            if (FancyShop.NewClo_Cool_m == 0 && FancyShop.NewClo_Cute_m == 0 && FancyShop.NewClo_Pretty_m == 0 && FancyShop.NewClo_Sexy_m == 0)
            {
                Clo_New.SetActive(false);
            }
        }

        if (cloGender == "f")
        {
            FancyShop.NewClo_Cool_f = PlayerPrefs.GetInt("NewClo_Cool_f");
            FancyShop.NewClo_Cute_f = PlayerPrefs.GetInt("NewClo_Cute_f");
            FancyShop.NewClo_Pretty_f = PlayerPrefs.GetInt("NewClo_Pretty_f");
            FancyShop.NewClo_Sexy_f = PlayerPrefs.GetInt("NewClo_Sexy_f");

            if (FancyShop.NewClo_Cool_f == 1 || FancyShop.NewClo_Cute_f == 1 || FancyShop.NewClo_Pretty_f == 1 || FancyShop.NewClo_Sexy_f == 1)
            {
                Clo_New.SetActive(true);
            }
            if (FancyShop.NewClo_Cool_f == 0 && FancyShop.NewClo_Cute_f == 0 && FancyShop.NewClo_Pretty_f == 0 && FancyShop.NewClo_Sexy_f == 0)
            {
                Clo_New.SetActive(false);
            }
        }

        // May now clear the inventory-level notice, if no hair or Clo flag for the gender remains
        // set.
        SetInvenNotice();

    }

    /// <summary>
    /// Same badge logic as SetCloBtnNewNotice, applied to the hair flags of HairGender and the
    /// Hair_New badge.
    /// </summary>
    public void SetHairBtnNewNotice()
    {
        // The panel opens on the cool type and CoolBtn clears no flag, so the cool hair flag is
        // written as 0 here before the flags are read; as a result the cool value read back is
        // always 0 and only the cute, pretty and sexy flags can turn Hair_New on.
        if (HairGender == "m")
        {
            //신상품이 있는지 체크
            PlayerPrefs.SetInt("NewHair_Cool_m", 0);
            FancyShop.NewHair_Cool_m = PlayerPrefs.GetInt("NewHair_Cool_m");
            FancyShop.NewHair_Cute_m = PlayerPrefs.GetInt("NewHair_Cute_m");
            FancyShop.NewHair_Pretty_m = PlayerPrefs.GetInt("NewHair_Pretty_m");
            FancyShop.NewHair_Sexy_m = PlayerPrefs.GetInt("NewHair_Sexy_m");

            //새로운 헤어가 있으면 뉴아이콘 ON
            if (FancyShop.NewHair_Cool_m == 1 || FancyShop.NewHair_Cute_m == 1 || FancyShop.NewHair_Pretty_m == 1 || FancyShop.NewHair_Sexy_m == 1)
            {
                Hair_New.SetActive(true);
            }
            //0이면(뉴아이콘 OFF)
            if (FancyShop.NewHair_Cool_m == 0 && FancyShop.NewHair_Cute_m == 0 && FancyShop.NewHair_Pretty_m == 0 && FancyShop.NewHair_Sexy_m == 0)
            {
                Hair_New.SetActive(false);
            }
        }

        if (HairGender == "f")
        {
            //신상품이 있는지 체크
            PlayerPrefs.SetInt("NewHair_Cool_f", 0);
            FancyShop.NewHair_Cool_f = PlayerPrefs.GetInt("NewHair_Cool_f");
            FancyShop.NewHair_Cute_f = PlayerPrefs.GetInt("NewHair_Cute_f");
            FancyShop.NewHair_Pretty_f = PlayerPrefs.GetInt("NewHair_Pretty_f");
            FancyShop.NewHair_Sexy_f = PlayerPrefs.GetInt("NewHair_Sexy_f");

            //새로운 헤어가 있으면 뉴아이콘 ON
            if (FancyShop.NewHair_Cool_f == 1 || FancyShop.NewHair_Cute_f == 1 || FancyShop.NewHair_Pretty_f == 1 || FancyShop.NewHair_Sexy_f == 1)
            {
                Hair_New.SetActive(true);
            }
            //0이면(뉴아이콘 OFF)
            if (FancyShop.NewHair_Cool_f == 0 && FancyShop.NewHair_Cute_f == 0 && FancyShop.NewHair_Pretty_f == 0 && FancyShop.NewHair_Sexy_f == 0)
            {
                Hair_New.SetActive(false);
            }
        }

        SetInvenNotice();
    }


    //인벤토리에 새로운 상품이 있는지 여부 체크
    public void SetSpBtnNewNotice()
    {

        // Loads the Sp hair and Sp Clo flags into Sangin_Item_Box and toggles Special_New the same
        // way: a 1 on either side shows it, 0 on both hides it.
        Sangin_Item_Box.NewSHair = PlayerPrefs.GetInt("NewSpHair");
        Sangin_Item_Box.NewSClo = PlayerPrefs.GetInt("NewSpClo");

        //새로운 상품이 있으면 ON
        if (Sangin_Item_Box.NewSClo == 1 || Sangin_Item_Box.NewSHair == 1)
        {
            Special_New.SetActive(true);
        }
        //0이면 OFF
        if (Sangin_Item_Box.NewSClo == 0 && Sangin_Item_Box.NewSHair == 0)
        {
            Special_New.SetActive(false);
        }

        SetInvenNotice();

    }

    /// <summary>
    /// Clears the saved inventory notice for HairGender only when all eight FancyShop hair and Clo
    /// flags for that gender are 0, and the Sp notice only when both Sangin_Item_Box flags are 0.
    /// It never turns a notice on. The flags are read from the statics, so they must already have
    /// been loaded from PlayerPrefs, as the notice methods that call this do.
    /// </summary>
    public void SetInvenNotice()
    {
        //인벤에 새로운 상품이 전부 없을 때 인벤 알림 OFF
        if (HairGender == "m" && FancyShop.NewHair_Cool_m == 0 && FancyShop.NewHair_Cute_m == 0 && FancyShop.NewHair_Pretty_m == 0 && FancyShop.NewHair_Sexy_m == 0 && FancyShop.NewClo_Cool_m == 0 && FancyShop.NewClo_Cute_m == 0 && FancyShop.NewClo_Pretty_m == 0 && FancyShop.NewClo_Sexy_m == 0)
        {
            // Writing the 0 and reading it back keeps the FancyShop static equal to the stored
            // value before Main_controll refreshes its own notice display.
            PlayerPrefs.SetInt("InvenNotice_m", 0);
            FancyShop.InvenNotice_m = PlayerPrefs.GetInt("InvenNotice_m");
            _Main_controll.SetInvenNotice();
        }

        if (HairGender == "f" && FancyShop.NewHair_Cool_f == 0 && FancyShop.NewHair_Cute_f == 0 && FancyShop.NewHair_Pretty_f == 0 && FancyShop.NewHair_Sexy_f == 0 && FancyShop.NewClo_Cool_f == 0 && FancyShop.NewClo_Cute_f == 0 && FancyShop.NewClo_Pretty_f == 0 && FancyShop.NewClo_Sexy_f == 0)
        {
            PlayerPrefs.SetInt("InvenNotice_f", 0);
            FancyShop.InvenNotice_f = PlayerPrefs.GetInt("InvenNotice_f");
            _Main_controll.SetInvenNotice();
        }

        //상인 인벤 알림이 OFF가 되는 조건
        if (Sangin_Item_Box.NewSHair == 0 && Sangin_Item_Box.NewSClo == 0)
        {
            PlayerPrefs.SetInt("S_InvenNotice", 0);
            RandomShop.S_InvenNotice = PlayerPrefs.GetInt("S_InvenNotice");
            _Main_controll.SetInvenNotice();
        }

    }


    /// <summary>
    /// Rebuilds the idol selection strip. Old entries are destroyed first; Unity's Destroy takes
    /// effect at the end of the frame, so they are still children of SelectParent until then. The
    /// setIdolsinOffice reference comes from the active office object, or else from an IDOLHOME or
    /// CAFETERIA clone; when both clones exist the CAFETERIA one wins because it is checked last.
    /// </summary>
    public void Instantmembers()
    {

            foreach (Transform child in SelectParent.transform)
            {
                GameObject.Destroy(child.gameObject);
            }

            NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);


            if (Main_controll.OFFICE_OBj.activeInHierarchy)
            {
                _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
            }
            else
            {

                if (GameObject.Find("IDOLHOME(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();
                }
                if (GameObject.Find("CAFETERIA(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
                }
            }


            // Office mode makes one entry per group member, named "Idol_obj/index/number"; later
            // code splits such names on '/' and reads part 2 as the idol number for every
            // PlayerPrefs key.
            if (this.gameObject.name == "INVENTORY(Clone)")
            {

                InvenIdols = new GameObject[NumofIdols];

                for (int i = 0; i < NumofIdols; i++)
                {
                    // The prefab is loaded a second time as a template only to copy its localScale
                    // after SetParent, which by default keeps the world scale and so changes the
                    // local scale.
                    Idol_obj_r = (GameObject)Resources.Load("Prefab/INVENTORY/Inventory_member");
                    Idol_obj = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY/Inventory_member"));

                    Idol_obj.name = "Idol_obj/" + i + "/" + setIdolsinOffice.Idol_Numbers[i];

                    Idol_obj.transform.SetParent(SelectParent.transform);

                    // Entries sit in one row 321 units apart from x = -1476, so the third entry (i
                    // = 2) lands at -1476 + 642 = -834.
                    position_x = -1476;
                    Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
                    Idol_obj.transform.localPosition = new Vector3(position_x + (321 * i), 0, 0);

                    InvenIdols[i] = Idol_obj;

                    // The fan value is stored as a string, parsed as a float and truncated to
                    // long, so "1500.9" becomes 1500 and falls in the second rank band. A missing
                    // key gives an empty string, which float.Parse rejects with an exception, so
                    // every listed idol needs a saved fan value.
                    Fan_rate_str = PlayerPrefs.GetString("Char_N_" + setIdolsinOffice.Idol_Numbers[i] + "_fan");
                    float _fanrate = float.Parse(Fan_rate_str);
                    Fan_rate = (long)_fanrate;

                    SetRankImg();
                }
            }

            // 프로듀싱에서 들어왔을 경우
            if (this.gameObject.name == "proINVENTORY")
            {

                // Producing mode lists only the idols in ProducingIdol_controll's produce list,
                // read from the "PRODUCING(Clone)" object, and names them with those idol numbers.
                _ProducingIdol_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<ProducingIdol_controll>();

                // The array is sized by NumofIdols while the loop runs NumofProduce times, so
                // NumofProduce must not exceed NumofIdols for the writes to stay inside the array.
                InvenIdols = new GameObject[NumofIdols];

                for (int i = 0; i < ProducingIdol_controll.NumofProduce; i++)
                {

                    Idol_obj_r = (GameObject)Resources.Load("Prefab/INVENTORY/Inventory_member");
                    Idol_obj = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY/Inventory_member"));


                    //인벤토리 인형 이름 정리
                    Idol_obj.name = "Idol_obj/" + i + "/" + _ProducingIdol_controll.ProduceIdolNumbers[i];

                    Idol_obj.transform.SetParent(SelectParent.transform);

                    position_x = -1476;
                    Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
                    Idol_obj.transform.localPosition = new Vector3(position_x + (321 * i), 0, 0);

                    InvenIdols[i] = Idol_obj;

                    Fan_rate_str = PlayerPrefs.GetString("Char_N_" + (_ProducingIdol_controll.ProduceIdolNumbers[i]) + "_fan");
                    float _pro_fanrate = float.Parse(Fan_rate_str);
                    Fan_rate = (long)_pro_fanrate;

                    SetRankImg();
                }


            }

    }


    /// <summary>
    /// Picks Idol_obj's background from Fan_rate in half-open bands: below 1000, then up to 30000,
    /// 200000, 3000000 and 20000000 each get a fixed sprite with the Animator off; up to 200000000,
    /// up to 2000000000, and 2000000000 or more get an animator controller instead. For example
    /// 45000 takes the third band. The bands cover every long without overlap, so exactly one
    /// branch runs, and negative values take the first.
    /// </summary>
    public void SetRankImg()
    {

        if(Fan_rate < 1000)
        {
            Idol_obj.GetComponent<Animator>().enabled = false;
            Idol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_f");

        }
        if(Fan_rate >= 1000 && Fan_rate < 30000)
        {
            Idol_obj.GetComponent<Animator>().enabled = false;
            Idol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_d");
        }
        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            Idol_obj.GetComponent<Animator>().enabled = false;
            Idol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_c");
        }
        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            Idol_obj.GetComponent<Animator>().enabled = false;
            Idol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_b");
        }
        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            Idol_obj.GetComponent<Animator>().enabled = false;
            Idol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_a");
        }

        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            Idol_obj.GetComponent<Animator>().enabled = true;
            Idol_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
        }
        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            Idol_obj.GetComponent<Animator>().enabled = true;
            Idol_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
        }
        if (Fan_rate >= 2000000000)
        {
            Idol_obj.GetComponent<Animator>().enabled = true;
            Idol_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
        }


    }


    /// <summary>
    /// Shared by every Inventory instance; in this class it is only emptied, by RealCloBtn each
    /// time the Clo tab opens.
    /// </summary>
    public static List<string> WearingCloIdolN = new List<string>();

    /// <summary>
    /// Builds a strip entry for every office idol, named "proIdol_obj/index/number", with the same
    /// scale copy, 321-unit spacing and fan-rank background as Instantmembers but through the
    /// proIdol_obj fields and ProduceSetRankImg. NumofIdols must already hold the current member
    /// count, as Start sets it, and an object named "PRODUCING(Clone)" must exist for the lookup
    /// below.
    /// </summary>
    public void SetProducingIdols()
    {
        //인벤 아이돌 숫자 최신화 (오피스의 아이돌 숫자만큼)

        if (Main_controll.OFFICE_OBj.activeInHierarchy)
        {
            _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
        }
        else
        {

            if (GameObject.Find("IDOLHOME(Clone)"))
            {
                _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();
            }
            if (GameObject.Find("CAFETERIA(Clone)"))
            {
                _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
            }
        }



        _ProducingIdol_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<ProducingIdol_controll>();

        InvenIdols = new GameObject[NumofIdols];

       

        for (int i = 0; i < NumofIdols; i++)
        {

            proIdol_obj_r = (GameObject)Resources.Load("Prefab/INVENTORY/Inventory_member");
            proIdol_obj = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY/Inventory_member"));


            proIdol_obj.transform.SetParent(SelectParent.transform);

            float position_x = -1476;
            proIdol_obj.transform.localScale = proIdol_obj_r.transform.localScale;
            proIdol_obj.transform.localPosition = new Vector3(position_x + (321 * i), 0, 0);

            InvenIdols[i] = proIdol_obj;

            //인벤토리 인형 이름 정리
            proIdol_obj.name = "proIdol_obj/" + i + "/" + setIdolsinOffice.Idol_Numbers[i];


            Fan_rate_str = PlayerPrefs.GetString("Char_N_" + setIdolsinOffice.Idol_Numbers[i] + "_fan");
            float _pro_fanrate = float.Parse(Fan_rate_str);
            Fan_rate = (long)_pro_fanrate;

            ProduceSetRankImg();

        }
    }


    /// <summary>
    /// Same fan-rate bands and resources as SetRankImg, applied to proIdol_obj instead of Idol_obj.
    /// </summary>
    public void ProduceSetRankImg()
    {
        if (Fan_rate < 1000)
        {
            proIdol_obj.GetComponent<Animator>().enabled = false;
            proIdol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_f");

        }
        if (Fan_rate >= 1000 && Fan_rate < 30000)
        {
            proIdol_obj.GetComponent<Animator>().enabled = false;
            proIdol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_d");
        }
        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            proIdol_obj.GetComponent<Animator>().enabled = false;
            proIdol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_c");
        }
        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            proIdol_obj.GetComponent<Animator>().enabled = false;
            proIdol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_b");
        }
        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            proIdol_obj.GetComponent<Animator>().enabled = false;
            proIdol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_a");
        }

        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            proIdol_obj.GetComponent<Animator>().enabled = true;
            proIdol_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
        }
        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            proIdol_obj.GetComponent<Animator>().enabled = true;
            proIdol_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
        }
        if (Fan_rate >= 2000000000)
        {
            proIdol_obj.GetComponent<Animator>().enabled = true;
            proIdol_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
        }


    }


    /// <summary>
    /// Switches to the hair tab, but only outside the tutorial. It resets the once-flags and the
    /// type counters so GetHair recounts every owned hair into the labels, preselects the cool
    /// type, and swaps the title sprites only when the hair tab was not already marked active.
    /// </summary>
    public void HairBtn()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //버튼 사운드
        
        if(Tutorial_controll.Tutorial_N != 0)
        {
            CheckFirstOnce_Hair_b = false;
            CheckFirstOnce_Clo_b = false;
            //보유수량 초기화
            NumofType_cool = 0;
            NumofType_cute = 0;
            NumofType_pretty = 0;
            NumofType_sexy = 0;

            SpecialPart = false;

            ConceptBtnObj[0].SetActive(true);
            ConceptBtnObj[1].SetActive(false);


            // The background sprite depends on whether a producing screen is open, detected by
            // looking up its object name.
            if (GameObject.Find("PRODUCING(Clone)"))
            {
                panel_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_89");
            }
            else
            {
                panel_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_95");
            }


            HairPart = true;
            FirstType = "co";
            TypeBtn[0].sprite = TypeBtnSp[0];
            TypeBtn[1].sprite = TypeBtnSp[1];
            TypeBtn[2].sprite = TypeBtnSp[1];
            TypeBtn[3].sprite = TypeBtnSp[1];
            GetHair();

            SetNewNotices_Hair();


            // TitleBtn[0] showing the inactive sprite means the Clo or special tab was active, so
            // the tab sprites are swapped; when hair is already active nothing changes.
            if (TitleBtn[0].sprite == TitleBtn_img[0])
            {

                TitleBtn[0].sprite = TitleBtn_img[1];
                TitleBtn[1].sprite = TitleBtn_img[0];

                TitleBtn[2].sprite = Resources.Load<Sprite>("_61_blue_short");

            }

        }
    }



    /// <summary>
    /// Rebuilds the hair grid for FirstType. InstantNum counts the items built in this pass and
    /// doubles as the grid slot of the next item, so it must start at 0. Info is shown when nothing
    /// matched; Info_cash is hidden either way.
    /// </summary>
    public void GetHair()
    {
        InstantNum = 0;
        //인스턴트 된 오브젝트 초기화
        foreach (Transform child in Parent.transform)
        {
            GameObject.Destroy(child.gameObject);
        }
        ArrayNum = 0;
        CheckGender_Hair();

        if (InstantNum == 0)
        {
            Info.gameObject.SetActive(true);
            Info_cash.gameObject.SetActive(false);
        }
        else
        {
            Info.gameObject.SetActive(false);
            Info_cash.gameObject.SetActive(false);
        }

    }

    //전체 헤어 목록에서 내가 보유한 헤어만 가져오기
    public void CheckGender_Hair()
    {

        // For each owned hair number, the inner loop scans 0 up to xmlcont.NumOfHair.Count − 1 and
        // stops at the first equal value, so the effect is to accept only owned numbers inside
        // that range; with 5 entries, an owned number 7 is skipped. ArrayNum stays on the owned
        // entry while CheckHair and CheckNumofTypeHairClo read _MyHair[ArrayNum].
        _xmlcont.Load_hair_Xml();

        ArrayNum = 0;
        while (ArrayNum < _MyHair.Length)
        {
            Hair_Numbers = 0;

            while (Hair_Numbers < xmlcont.NumOfHair.Count)
            {
                //숫자 일치하는 함수 있는지 체크
                if (_MyHair[ArrayNum] == Hair_Numbers)
                {
                    CheckHair();

                    // Counting covers every accepted hair regardless of FirstType, but only during
                    // the first pass after the flag was reset.
                    if (!CheckFirstOnce_Hair_b)
                    {


                        CheckNumofTypeHairClo();
                    }

                    break;
                }

                Hair_Numbers++;
            }
            ArrayNum++;
        }

        // After this, type changes rebuild the grid without recounting, until HairBtn or
        // RealCloBtn clears the flag.
        CheckFirstOnce_Hair_b = true;



    }

    /// <summary>
    /// Counts one owned item into the type counters: it reads the saved ID of the item at ArrayNum
    /// and splits it with sp, the first part giving the gender ("fh"/"mh" for hair, "fc"/"mc" for
    /// Clo) and the second the type code. Only items of the group's gender count. Example: hair IDs
    /// splitting into fh/co, fh/s and mh/co with group "f" give cool 1, sexy 1 and a total of 2.
    /// All four labels plus Hair_Text and Clo_Text are rewritten on every call.
    /// </summary>
    public void CheckNumofTypeHairClo()
    {
        
        if (HairPart)
        {
            hair_ID = PlayerPrefs.GetString("Hair_N_" + _MyHair[ArrayNum] + "_HairID");

            ID_split = hair_ID.Split(sp);

            // A first part matching neither prefix leaves CheckNowHair at the previous item's
            // value. ID_split[1] is read only when the gender matches, and then the ID must
            // contain the separator for that index to exist.
            if (ID_split[0] == "fh")
            {
                CheckNowHair = "f";


            }
            if (ID_split[0] == "mh")
            {
                CheckNowHair = "m";

            }

            //현재 성별과 맞는지 체크해서 보유 목록에 넣는 것
            if(GroupGender == CheckNowHair)
            {
                // The type codes "co", "ct", "p" and "s" map to the cool, cute, pretty and sexy
                // counters; any other code counts toward no type and so not toward the total.
                if (ID_split[1] == "co")
                {
                    NumofType_cool++;
                }
                if (ID_split[1] == "ct")
                {
                    NumofType_cute++;
                }
                if (ID_split[1] == "p")
                {
                    NumofType_pretty++;
                }
                if (ID_split[1] == "s")
                {
                    NumofType_sexy++;
                }
            }


            // The total is recomputed from the four counters on each call, so after the last item
            // it holds the group-gender count for the whole part.
            NumOfNowGenderHair = NumofType_cool + NumofType_cute + NumofType_pretty + NumofType_sexy;



        }

        if (!HairPart)
        {
            clo_ID = PlayerPrefs.GetString("Clo_N_" + _MyClo[ArrayNum] + "_CloID");

            ID_split = clo_ID.Split(sp);

            if (ID_split[0] == "fc")
            {
                
                CheckNowClo = "f";
                

            }
            if (ID_split[0] == "mc")
            {
                CheckNowClo = "m";

            }

            if (GroupGender == CheckNowClo)
            {
                if (ID_split[1] == "co")
                {
                    NumofType_cool++;
                }
                if (ID_split[1] == "ct")
                {
                    NumofType_cute++;
                }
                if (ID_split[1] == "p")
                {
                    NumofType_pretty++;
                }
                if (ID_split[1] == "s")
                {
                    NumofType_sexy++;
                }
            }

            NumOfNowGenderClo = NumofType_cool + NumofType_cute + NumofType_pretty + NumofType_sexy;


        }

        //개수 표시
        NumofType[0].text = string.Format("{0}",NumofType_cool);
        NumofType[1].text = string.Format("{0}", NumofType_cute);
        NumofType[2].text = string.Format("{0}", NumofType_pretty);
        NumofType[3].text = string.Format("{0}", NumofType_sexy);
        Hair_Text.text = string.Format("{0}", NumOfNowGenderHair);
        Clo_Text.text = string.Format("{0}", NumOfNowGenderClo);
    }

    /// <summary>
    /// First-pass Clo counter used by Start's CheckGender_Clo call: it parses the ID like the Clo
    /// branch of CheckNumofTypeHairClo but counts into the NumofType_c_ counters and writes only
    /// Clo_Text, so the type labels keep showing the hair counts at start.
    /// </summary>
    public void GetCLONUMFirst()
    {
        clo_ID = PlayerPrefs.GetString("Clo_N_" + _MyClo[ArrayNum] + "_CloID");

        ID_split = clo_ID.Split(sp);

        if (ID_split[0] == "fc")
        {
            CheckNowClo = "f";


        }
        if (ID_split[0] == "mc")
        {
            CheckNowClo = "m";

        }

        if (GroupGender == CheckNowClo)
        {
            if (ID_split[1] == "co")
            {
                NumofType_c_cool++;
            }
            if (ID_split[1] == "ct")
            {
                NumofType_c_cute++;
            }
            if (ID_split[1] == "p")
            {
                NumofType_c_pretty++;
            }
            if (ID_split[1] == "s")
            {
                NumofType_c_sexy++;
            }
        }

        NumOfNowGenderClo = NumofType_c_cool + NumofType_c_cute + NumofType_c_pretty + NumofType_c_sexy;
        Clo_Text.text = string.Format("{0}",NumOfNowGenderClo);
    }


    /// <summary>
    /// Builds one hair item when the hair at ArrayNum matches both GroupGender and the selected
    /// type code. InstantNum is incremented only after InstantHair returns, so InstantHair sees the
    /// zero-based slot of the new item. During tutorial step 56 on the cool type it also places the
    /// tutorial arrow.
    /// </summary>
    public void CheckHair()
    {

        hair_ID = PlayerPrefs.GetString("Hair_N_" + _MyHair[ArrayNum] + "_HairID");

        ID_split = hair_ID.Split(sp);

        if (ID_split[0] == "fh")
        {
            CheckNowHair = "f";


        }
        if (ID_split[0] == "mh")
        {
            CheckNowHair = "m";

        }

        if (GroupGender == CheckNowHair && FirstType == ID_split[1])
        {

            if(Tutorial_controll.Tutorial_N == 0)
            {
                if(FirstType == "co")
                {
                    if (TUTORIAL.Tuto_Step_N == 56)
                    {
                        TUTORIAL.TutorialArrow.SetActive(true);
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-558, -595, 0);
                    }
                }           
            }

            InstantHair();
            InstantNum++;
        }

    }

    /// <summary>
    /// Opens the Clo tab. During the tutorial this works only once and only after the hair step
    /// (TutorialHair) is done, and then also restricts the type buttons; outside the tutorial it
    /// opens every time.
    /// </summary>
    public void CloBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //버튼 사운드

        if (Tutorial_controll.Tutorial_N == 0 && TutorialHair && !TutoCloBtnClick)
        {
            HairPart = false;
            SpecialPart = false;
            RealCloBtn();
            TutoTypeBtn();
            TutoCloBtnClick = true;

        }
        if (Tutorial_controll.Tutorial_N != 0)
        {
            HairPart = false;
            SpecialPart = false; //특수복
            RealCloBtn();
        }


        // With no owned Clo items the counting pass never writes these labels, which would
        // otherwise keep the hair counts, so they are zeroed here.
        if (NumOfClo == 0)
        {
            Clo_Text.text = string.Format("{0}", 0);
            NumofType[0].text = string.Format("{0}", 0);
            NumofType[1].text = string.Format("{0}", 0);
            NumofType[2].text = string.Format("{0}", 0);
            NumofType[3].text = string.Format("{0}", 0);
        }


    }

    /// <summary>
    /// Resets the shared state for the Clo tab and rebuilds it on the cool type. Both counter sets
    /// and both once-flags are cleared so GetClo recounts; since getCloNumFirst is already true
    /// after Start, that recount goes through CheckNumofTypeHairClo into the NumofType_ counters
    /// shown on the labels, and DontInstantCloFrist lets CheckClo build items again.
    /// </summary>
    public void RealCloBtn()
    {

        WearingCloIdolN.Clear();

        CheckFirstOnce_Hair_b = false;
        CheckFirstOnce_Clo_b = false;
        //보유수량 초기화
        NumofType_cool = 0;
        NumofType_cute = 0;
        NumofType_pretty = 0;
        NumofType_sexy = 0;
        NumofType_c_cool = 0;
        NumofType_c_cute = 0;
        NumofType_c_pretty = 0;
        NumofType_c_sexy = 0;

        ConceptBtnObj[0].SetActive(true);
        ConceptBtnObj[1].SetActive(false);

        if (GameObject.Find("PRODUCING(Clone)"))
        {
            panel_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_89");
        }
        else
        {
            panel_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_95");
        }


        FirstType = "co";

        DontInstantCloFrist = true;
        TypeBtn[0].sprite = TypeBtnSp[0];
        TypeBtn[1].sprite = TypeBtnSp[1];
        TypeBtn[2].sprite = TypeBtnSp[1];
        TypeBtn[3].sprite = TypeBtnSp[1];
        GetClo();

        //성별 체크해서 새 복장 알림 해제
        if (cloGender == "m")
        {
            // The cool Clo flag is cleared on opening because the cool type is preselected and
            // CoolBtn clears no flag; SetCloBtnNewNotice then reloads all four Clo flags and
            // updates the badges.
            PlayerPrefs.SetInt("NewClo_Cool_m", 0);
        }
        if (cloGender == "f")
        {
            PlayerPrefs.SetInt("NewClo_Cool_f", 0);
        }
        SetCloBtnNewNotice();
        SetNewNotices_Clo();

        // Swaps the tab sprites only when the Clo tab was not already marked active, and resets
        // the third title button to its normal sprite.
        if (TitleBtn[1].sprite == TitleBtn_img[0])
        {

            TitleBtn[0].sprite = TitleBtn_img[0];
            TitleBtn[1].sprite = TitleBtn_img[1];

            TitleBtn[2].sprite = Resources.Load<Sprite>("_61_blue_short");
        }
    }



    /// <summary>
    /// Clo counterpart of GetHair: clears the grid, rebuilds it for FirstType and shows Info when
    /// no item was built.
    /// </summary>
    public void GetClo()
    {
        InstantNum = 0;
        //인스턴트 된 오브젝트 초기화
        foreach (Transform child in Parent.transform)
        {
            GameObject.Destroy(child.gameObject);
        }
        ArrayNum = 0;
        CheckGender_Clo();

        if (InstantNum == 0)
        {
            Info.gameObject.SetActive(true);
            Info_cash.gameObject.SetActive(false);
        }
        else
        {
            Info.gameObject.SetActive(false);
            Info_cash.gameObject.SetActive(false);
        }

    }

    //전체 복장 목록에서 내가 보유한 복장만 가져오기
    public void CheckGender_Clo()
    {
        // Accepts owned numbers from 0 to xmlcont.NumOfClo.Count − 1, like the hair loop. In the
        // first counting pass ever, counting goes to GetCLONUMFirst; in later first passes, after
        // a reset, it goes to CheckNumofTypeHairClo.
        _xmlcont.Load_clo_Xml();

        ArrayNum = 0;
        while (ArrayNum < _MyClo.Length)
        {
            Clo_Numbers = 0;

            while (Clo_Numbers < xmlcont.NumOfClo.Count)
            {
                //숫자 일치하는 함수 있는지 체크
                if (_MyClo[ArrayNum] == Clo_Numbers)
                {
                    CheckClo();

                    // Counting covers every accepted Clo item regardless of FirstType and only
                    // while the once-flag is still false.
                    if (!CheckFirstOnce_Clo_b)
                    {
                        if (getCloNumFirst)
                        {
                            CheckNumofTypeHairClo();
                        }
                        if (!getCloNumFirst)
                        {
                            GetCLONUMFirst();
                        }
                    }




                    break;
                }

                Clo_Numbers++;
            }
            ArrayNum++;
        }

        // Set after the loop, so even a first pass that accepted no items switches every later
        // pass to the main counters.
        getCloNumFirst = true;


        CheckFirstOnce_Clo_b = true; //첫번째에는 다른 체크 방법을 사용해서 개수 파악


    }





    /// <summary>
    /// Builds one Clo item when its gender and type match, but only while DontInstantCloFrist is
    /// true; Start's pass leaves it false so that pass only counts, and SpecialBtn sets it false
    /// again.
    /// </summary>
    public void CheckClo()
    {
        clo_ID = PlayerPrefs.GetString("Clo_N_" + _MyClo[ArrayNum] + "_CloID");

        ID_split = clo_ID.Split(sp);

        if (ID_split[0] == "fc")
        {
            CheckNowClo = "f";


        }
        if (ID_split[0] == "mc")
        {
            CheckNowClo = "m";

        }

        if (GroupGender == CheckNowClo && DontInstantCloFrist && FirstType == ID_split[1])
        {
            InstantClo();
            InstantNum++;
        }



    }

    /// <summary>
    /// Opens the special panel outside the tutorial: shows the Info_cash message, swaps the concept
    /// buttons and background, and opens on Sp hair through Special_HairBtn. HairPart is set false
    /// here, so code that tests only HairPart would take its Clo branch; the methods that handle
    /// the special panel check SpecialPart first.
    /// </summary>
    public void SpecialBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //버튼 사운드

        if (Tutorial_controll.Tutorial_N != 0)
        {
            SpecialPart = true;

            Info_cash.text = string.Format("{0}", (string)text_controll.data[1214][setting_controll.lang_int]);

            Info_cash.gameObject.SetActive(true);
            Info.gameObject.SetActive(false);

            ConceptBtnObj[0].SetActive(false);
            ConceptBtnObj[1].SetActive(true);
            HairPart = false;
            SHairPart = true; //특수헤어

            // Cleared so no normal Clo items are built until RealCloBtn sets it again.
            DontInstantCloFrist = false;

            if (GameObject.Find("PRODUCING(Clone)"))
            {
                panel_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_89_1");
            }
            else
            {
                panel_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_95_1");
            }


            // The badges are refreshed first, and then Special_HairBtn clears the Sp hair flag and
            // hides Sp_NewHair, because opening the panel shows the Sp hair list.
            SetSpBtnNewNotice();
            SetNewNoticesSp_Hair_Clo();

            Special_HairBtn();




            // Both normal tabs get the inactive sprite and the third title button a special sprite
            // while this panel is open.
            TitleBtn[0].sprite = TitleBtn_img[0];
            TitleBtn[1].sprite = TitleBtn_img[0];
            TitleBtn[2].sprite = Resources.Load<Sprite>("_60_blue_short_");

        }

    }

    /// <summary>
    /// Rebuilds the grid with Sp hair items. Unlike the normal lists there is no gender or type
    /// filter, so every owned number inside the XML range gets an item. An empty result shows
    /// Info_cash instead of Info.
    /// </summary>
    public void GetSpHair()
    {
        InstantNum = 0;

        //인스턴트 된 오브젝트 초기화
        foreach (Transform child in Parent.transform)
        {
            GameObject.Destroy(child.gameObject);
        }

        ArrayNum = 0;


        CheckGender_SpHair();



        if (InstantNum == 0)
        {
            Info.gameObject.SetActive(false);
            Info_cash.gameObject.SetActive(true);
        }
        else
        {
            Info.gameObject.SetActive(false);
            Info_cash.gameObject.SetActive(false);
        }

    }

    public void CheckGender_SpHair()
    {
        _xmlcont.Load_Sphair_Xml();

        ArrayNum = 0;
        // The bound NumOfSHair equals _MySpHair's length, as both come from the same count in
        // Start.
        while (ArrayNum < NumOfSHair)
        {
            SHair_Numbers = 0;

            while (SHair_Numbers < xmlcont.NumOfSpHair.Count)
            {
                //숫자 일치하는 함수 있는지 체크
                if (_MySpHair[ArrayNum] == SHair_Numbers)
                {
                    CheckSpHair();
                    break;
                }

                SHair_Numbers++;
            }
            ArrayNum++;
        }
    }


    /// <summary>
    /// Stores the item's saved ID in Shair_ID, builds the item, then advances InstantNum so the
    /// next item takes the next slot.
    /// </summary>
    public void CheckSpHair()
    {

        Shair_ID = PlayerPrefs.GetString("SHair_N_" + _MySpHair[ArrayNum] + "_HairID");

        InstanSpHair();
        InstantNum++;
    }

    /// <summary>
    /// Instantiates the Sp hair prefab named "SpHair/slot/number" and hands it to SetSpPosition,
    /// which reads the Myobj, Myobj_r and InstantNum fields as they stand after this.
    /// </summary>
    public void InstanSpHair()
    {


        Myobj_r = (GameObject)Resources.Load("Prefab/INVENTORY/SpMyHair");
        Myobj = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY/SpMyHair"));

        Myobj.name = "SpHair/" + InstantNum + "/" + _MySpHair[ArrayNum];

        SetSpPosition();
    }

    /// <summary>
    /// Sp Clo counterpart of GetSpHair, using the Sp Clo XML list, _MySpClo and the
    /// "SpClo/slot/number" names.
    /// </summary>
    public void GetSpClo()
    {
        InstantNum = 0;
        //인스턴트 된 오브젝트 초기화
        foreach (Transform child in Parent.transform)
        {
            GameObject.Destroy(child.gameObject);
        }
        ArrayNum = 0;
        CheckGender_SpClo();

        if (InstantNum == 0)
        {
            Info.gameObject.SetActive(false);
            Info_cash.gameObject.SetActive(true);
        }
        else
        {
            Info.gameObject.SetActive(false);
            Info_cash.gameObject.SetActive(false);

        }

    }

    public void CheckGender_SpClo()
    {
        _xmlcont.Load_Spclo_Xml();

        ArrayNum = 0;
        while (ArrayNum < NumOfSClo)
        {
            SClo_Numbers = 0;

            while (SClo_Numbers < xmlcont.NumOfSpClo.Count)
            {
                //숫자 일치하는 함수 있는지 체크
                if (_MySpClo[ArrayNum] == SClo_Numbers)
                {
                    CheckSpClo();
                    break;
                }

                SClo_Numbers++;
            }
            ArrayNum++;
        }
    }


    public void CheckSpClo()
    {
        SClo_ID = PlayerPrefs.GetString("SClo_N_" + _MySpClo[ArrayNum] + "_CloID");


        InstanSpClo();
        InstantNum++;
    }
    public void InstanSpClo()
    {
        Myobj_r = (GameObject)Resources.Load("Prefab/INVENTORY/SpMyClo");
        Myobj = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY/SpMyClo"));

        Myobj.name = "SpClo/" + InstantNum + "/" + _MySpClo[ArrayNum];

        SetSpPosition();
    }


    /// <summary>
    /// Places Myobj in a grid of four items per row, 373 units apart from x = -563, with rows 422
    /// units apart from y = -200, chosen through Line_1 to Line_9 by InstantNum. Slot 9 goes to
    /// Line_3: x = -563 + 373 × 1 = -190, y = -200 − 844 = -1044. Slots 32 and above all go through
    /// Line_9, whose column is InstantNum − 32.
    /// </summary>
    public void SetSpPosition()
    {


        //소환 될때 부모 아래로 소환시킴
        Myobj.transform.SetParent(Parent.transform);

        // After the scale copy, the content height is set from the slot index as 413 + InstantNum
        // / 4 × 420 with float division, so slot 5 gives 413 + 525 = 938 and the height grows a
        // little with every item, not once per row.
        Myobj.transform.localScale = Myobj_r.transform.localScale;

        //아이템 수에 따라 스크롤 리스트 세로 크기 늘림
        scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(1588.5f, 413f + InstantNum / 4f * 420f);


        //해당 오브젝트의 숫자와 몇번째 오브젝트냐에 따라 위치를 정함
        //아이템이 늘어남에 따라 뒤로 배치함
        Position_x = -563;
        Position_y = -200;

        if (InstantNum < 4) //첫줄
        {
            Line_1();
        }

        if (InstantNum >= 4 && InstantNum < 8) //두번째줄
        {
            Line_2();
        }

        if (InstantNum >= 8 && InstantNum < 12) //세번째줄
        {
            Line_3();
        }

        if(InstantNum >= 12 && InstantNum < 16) // 네번째줄
        {
            Line_4();
        }

        if(InstantNum >= 16 && InstantNum < 20)
        {
            Line_5();
        }

        if (InstantNum >= 20 && InstantNum < 24)
        {
            Line_6();
        }

        if (InstantNum >= 24 && InstantNum < 28)
        {
            Line_7();
        }

        if (InstantNum >= 28 && InstantNum < 32)
        {
            Line_8();
        }

        if (InstantNum >= 32)
        {
            Line_9();
        }
    }








    /// <summary>
    /// Refreshes the four type badges for the hair list from the FancyShop hair flags of
    /// HairGender; all four are hidden first, so only a flag of 1 shows a badge. In the tutorial at
    /// step 56, before the hair step is done, it also shows the arrow and points it at a type that
    /// has a new flag; when several flags are set, the later checks overwrite the position, so the
    /// last one set in the order cool, cute, pretty, sexy wins.
    /// </summary>
    public void SetNewNotices_Hair()
    {

        //튜토리얼일 때만 손가락을 쿨로 보내기
        if (Tutorial_controll.Tutorial_N == 0 && FirstType == "co")
        {
            if (TUTORIAL.Tuto_Step_N == 56)
            {
                TUTORIAL.TutorialArrow.SetActive(true);
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-558, -595, 0);
                // GameObject.Find only finds active objects, so once Gray_panel is deactivated
                // here later lookups by name no longer see it.
                if (GameObject.Find("Gray_panel"))
                {
                    GameObject.Find("Gray_panel").SetActive(false);
                }
            }
        }

        //우선 다 끔
        Cool_New.SetActive(false);
        Cute_New.SetActive(false);
        Pretty_New.SetActive(false);
        Sexy_New.SetActive(false);


        //성별로 분리
        if (HairGender == "m")
        {
            //튜토리얼이면서 아직 튜토 선택 미수행
            if (Tutorial_controll.Tutorial_N == 0 && !TutorialHair)
            {
                if (TUTORIAL.Tuto_Step_N == 56)
                {
                    TUTORIAL.TutorialArrow.SetActive(true);


                    // Only the cool case highlights a type button; the cute, pretty and sexy cases
                    // set all four buttons to the unselected sprite.
                    if (FancyShop.NewHair_Cool_m == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-558, -595, 0);

                        TypeBtn[0].sprite = TypeBtnSp[0];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                    if (FancyShop.NewHair_Cute_m == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-163, -361, 0);

                        TypeBtn[0].sprite = TypeBtnSp[1];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                    if (FancyShop.NewHair_Pretty_m == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(163, -361, 0);
                        TypeBtn[0].sprite = TypeBtnSp[1];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                    if (FancyShop.NewHair_Sexy_m == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(492, -361, 0);
                        TypeBtn[0].sprite = TypeBtnSp[1];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                }
            }





            if (FancyShop.NewHair_Cool_m == 1)
            {
                Cool_New.SetActive(true);

            }

            if (FancyShop.NewHair_Cute_m == 1)
            {
                Cute_New.SetActive(true);
            }

            if (FancyShop.NewHair_Pretty_m == 1)
            {
                Pretty_New.SetActive(true);
            }

            if (FancyShop.NewHair_Sexy_m == 1)
            {
                Sexy_New.SetActive(true);
            }
        }


        if (HairGender == "f")
        {
            //튜토리얼이면서 아직 튜토 선택 미수행
            if (Tutorial_controll.Tutorial_N == 0 && !TutorialHair)
            {
          

                if (TUTORIAL.Tuto_Step_N == 56)
                {
                    TUTORIAL.TutorialArrow.SetActive(true);


                    if (FancyShop.NewHair_Cool_f == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-558, -595, 0);

                        TypeBtn[0].sprite = TypeBtnSp[0];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                    if (FancyShop.NewHair_Cute_f == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-163, -361, 0);

                        TypeBtn[0].sprite = TypeBtnSp[1];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                    if (FancyShop.NewHair_Pretty_f == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(163, -361, 0);
                        TypeBtn[0].sprite = TypeBtnSp[1];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                    if (FancyShop.NewHair_Sexy_f == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(492, -361, 0);
                        TypeBtn[0].sprite = TypeBtnSp[1];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                }
            }






            if (FancyShop.NewHair_Cool_f == 1)
            {
                Cool_New.SetActive(true);

            }

            if (FancyShop.NewHair_Cute_f == 1)
            {
                Cute_New.SetActive(true);
            }

            if (FancyShop.NewHair_Pretty_f == 1)
            {
                Pretty_New.SetActive(true);
            }

            if (FancyShop.NewHair_Sexy_f == 1)
            {
                Sexy_New.SetActive(true);
            }
        }




    }


    /// <summary>
    /// Clo version of SetNewNotices_Hair using the FancyShop Clo flags and TutorialClo; its cool
    /// arrow position differs from the hair one, and the gender branch still tests HairGender,
    /// which holds the same value as cloGender.
    /// </summary>
    public void SetNewNotices_Clo()
    {
        //우선 다 끔
        Cool_New.SetActive(false);
        Cute_New.SetActive(false);
        Pretty_New.SetActive(false);
        Sexy_New.SetActive(false);

        if (HairGender == "m")
        {

            //튜토리얼이면서 아직 튜토 선택 미수행
            if (Tutorial_controll.Tutorial_N == 0 && !TutorialClo)
            {
           

                if (TUTORIAL.Tuto_Step_N == 56)
                {
                    TUTORIAL.TutorialArrow.SetActive(true);


                    if (FancyShop.NewClo_Cool_m == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-492, -361, 0);

                        TypeBtn[0].sprite = TypeBtnSp[0];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                    if (FancyShop.NewClo_Cute_m == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-163, -361, 0);


                        TypeBtn[0].sprite = TypeBtnSp[1];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                    if (FancyShop.NewClo_Pretty_m == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(163, -361, 0);


                        TypeBtn[0].sprite = TypeBtnSp[1];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                    if (FancyShop.NewClo_Sexy_m == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(492, -361, 0);

                        TypeBtn[0].sprite = TypeBtnSp[1];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                }
            }


            if (FancyShop.NewClo_Cool_m == 1)
            {
                Cool_New.SetActive(true);

            }

            if (FancyShop.NewClo_Cute_m == 1)
            {
                Cute_New.SetActive(true);
            }

            if (FancyShop.NewClo_Pretty_m == 1)
            {
                Pretty_New.SetActive(true);
            }

            if (FancyShop.NewClo_Sexy_m == 1)
            {
                Sexy_New.SetActive(true);
            }
        }



        if (HairGender == "f")
        {

            //튜토리얼이면서 아직 튜토 선택 미수행
            if (Tutorial_controll.Tutorial_N == 0 && !TutorialClo)
            {
             

                if (TUTORIAL.Tuto_Step_N == 56)
                {
                    TUTORIAL.TutorialArrow.SetActive(true);


                    if (FancyShop.NewClo_Cool_f == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-492, -361, 0);

                        TypeBtn[0].sprite = TypeBtnSp[0];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                    if (FancyShop.NewClo_Cute_f == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-163, -361, 0);


                        TypeBtn[0].sprite = TypeBtnSp[1];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                    if (FancyShop.NewClo_Pretty_f == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(163, -361, 0);


                        TypeBtn[0].sprite = TypeBtnSp[1];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                    if (FancyShop.NewClo_Sexy_f == 1)
                    {
                        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(492, -361, 0);

                        TypeBtn[0].sprite = TypeBtnSp[1];
                        TypeBtn[1].sprite = TypeBtnSp[1];
                        TypeBtn[2].sprite = TypeBtnSp[1];
                        TypeBtn[3].sprite = TypeBtnSp[1];
                    }
                }
            }





            if (FancyShop.NewClo_Cool_f == 1)
            {
                Cool_New.SetActive(true);

            }

            if (FancyShop.NewClo_Cute_f == 1)
            {
                Cute_New.SetActive(true);
            }

            if (FancyShop.NewClo_Pretty_f == 1)
            {
                Pretty_New.SetActive(true);
            }

            if (FancyShop.NewClo_Sexy_f == 1)
            {
                Sexy_New.SetActive(true);
            }
        }


    }




    /// <summary>
    /// Sets the Sp hair and Sp Clo badges inside the special panel from their two PlayerPrefs
    /// flags, hiding both first so only a value of 1 shows a badge.
    /// </summary>
    public void SetNewNoticesSp_Hair_Clo()
    {

        Sp_NewHair.SetActive(false);
        Sp_NewClo.SetActive(false);

        Sangin_Item_Box.NewSHair = PlayerPrefs.GetInt("NewSpHair");

        if (Sangin_Item_Box.NewSHair == 1)
        {
            Sp_NewHair.SetActive(true);
        }


        Sangin_Item_Box.NewSClo = PlayerPrefs.GetInt("NewSpClo");

        if (Sangin_Item_Box.NewSClo == 1)
        {
            Sp_NewClo.SetActive(true);
        }



    }

    /// <summary>
    /// Tutorial helper: reloads the new-item flags for the current part into FancyShop, then leaves
    /// only the type button whose flag is 1 clickable. Each set flag disables all buttons and
    /// enables its own, so with several flags the last in the order cool, cute, pretty, sexy stays
    /// enabled; with none set, interactable is left unchanged. The outer choice uses HairGender for
    /// both parts, while the Clo flag reload uses cloGender.
    /// </summary>
    public void TutoTypeBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //버튼 사운드

        if (HairPart)
        {
            if (HairGender == "m")
            {
                FancyShop.NewHair_Cool_m = PlayerPrefs.GetInt("NewHair_Cool_m");
                FancyShop.NewHair_Cute_m = PlayerPrefs.GetInt("NewHair_Cute_m");
                FancyShop.NewHair_Pretty_m = PlayerPrefs.GetInt("NewHair_Pretty_m");
                FancyShop.NewHair_Sexy_m = PlayerPrefs.GetInt("NewHair_Sexy_m");
            }
            if (HairGender == "f")
            {
                FancyShop.NewHair_Cool_f = PlayerPrefs.GetInt("NewHair_Cool_f");
                FancyShop.NewHair_Cute_f = PlayerPrefs.GetInt("NewHair_Cute_f");
                FancyShop.NewHair_Pretty_f = PlayerPrefs.GetInt("NewHair_Pretty_f");
                FancyShop.NewHair_Sexy_f = PlayerPrefs.GetInt("NewHair_Sexy_f");
            }
        }

        if (!HairPart)
        {
            if (cloGender == "m")
            {

                FancyShop.NewClo_Cool_m = PlayerPrefs.GetInt("NewClo_Cool_m");
                FancyShop.NewClo_Cute_m = PlayerPrefs.GetInt("NewClo_Cute_m");
                FancyShop.NewClo_Pretty_m = PlayerPrefs.GetInt("NewClo_Pretty_m");
                FancyShop.NewClo_Sexy_m = PlayerPrefs.GetInt("NewClo_Sexy_m");
            }
            if (cloGender == "f")
            {

                FancyShop.NewClo_Cool_f = PlayerPrefs.GetInt("NewClo_Cool_f");
                FancyShop.NewClo_Cute_f = PlayerPrefs.GetInt("NewClo_Cute_f");
                FancyShop.NewClo_Pretty_f = PlayerPrefs.GetInt("NewClo_Pretty_f");
                FancyShop.NewClo_Sexy_f = PlayerPrefs.GetInt("NewClo_Sexy_f");
            }
        }

        //새 상품이 있는 타입 버튼만 누를 수 있게 함
        if (HairGender == "m")
        {
            if (HairPart)
            {
                if (FancyShop.NewHair_Cool_m == 1)
                {
                    //맨처음 도전과제이면 다른 버튼을 누를수 없게 만듬
                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[0].GetComponent<Button>().interactable = true;

                }
                if (FancyShop.NewHair_Cute_m == 1)
                {

                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[1].GetComponent<Button>().interactable = true;

                }
                if (FancyShop.NewHair_Pretty_m == 1)
                {

                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[2].GetComponent<Button>().interactable = true;
                }
                if (FancyShop.NewHair_Sexy_m == 1)
                {

                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }
                    TypeBtn[3].GetComponent<Button>().interactable = true;
                }
            }
            if (!HairPart)
            {
                if (FancyShop.NewClo_Cool_m == 1)
                {

                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[0].GetComponent<Button>().interactable = true;
                }
                if (FancyShop.NewClo_Cute_m == 1)
                {

                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[1].GetComponent<Button>().interactable = true;
                }
                if (FancyShop.NewClo_Pretty_m == 1)
                {
                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[2].GetComponent<Button>().interactable = true;

                }
                if (FancyShop.NewClo_Sexy_m == 1)
                {
                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[3].GetComponent<Button>().interactable = true;
                }
            }
        }
        if (HairGender == "f")
        {
            if (HairPart)
            {
                if (FancyShop.NewHair_Cool_f == 1)
                {
                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[0].GetComponent<Button>().interactable = true;

                }
                if (FancyShop.NewHair_Cute_f == 1)
                {
                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[1].GetComponent<Button>().interactable = true;

                }
                if (FancyShop.NewHair_Pretty_f == 1)
                {
                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[2].GetComponent<Button>().interactable = true;
                }
                if (FancyShop.NewHair_Sexy_f == 1)
                {

                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[3].GetComponent<Button>().interactable = true;
                }
            }
            if (!HairPart)
            {
                if (FancyShop.NewClo_Cool_f == 1)
                {

                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[0].GetComponent<Button>().interactable = true;
                }
                if (FancyShop.NewClo_Cute_f == 1)
                {

                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[1].GetComponent<Button>().interactable = true;
                }
                if (FancyShop.NewClo_Pretty_f == 1)
                {
                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[2].GetComponent<Button>().interactable = true;

                }
                if (FancyShop.NewClo_Sexy_f == 1)
                {
                    for (int i = 0; i < TypeBtn.Length; i++)
                    {
                        TypeBtn[i].GetComponent<Button>().interactable = false;
                    }

                    TypeBtn[3].GetComponent<Button>().interactable = true;
                }
            }

        }

    }

    /// <summary>
    /// Selects the cool type and rebuilds the current part's grid. Unlike the other type buttons it
    /// writes no flag to PlayerPrefs; the cool flags are cleared in SetHairBtnNewNotice and
    /// RealCloBtn instead. During the tutorial it also destroys the cool pointer object when one
    /// exists.
    /// </summary>
    public void CoolBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //버튼 사운드

        FirstType = "co";
        if (HairPart)
        {
            GetHair();
        }
        else
        {
            GetClo();
        }

        TypeBtn[0].sprite = TypeBtnSp[0];
        TypeBtn[1].sprite = TypeBtnSp[1];
        TypeBtn[2].sprite = TypeBtnSp[1];
        TypeBtn[3].sprite = TypeBtnSp[1];


        Cool_New.SetActive(false);



        //튜토리얼 도중 쿨버튼 누르면 손가락 제거
        if (Tutorial_controll.Tutorial_N == 0 && GameObject.Find("TUTO_cool_Btn(Clone)"))
        {
            Destroy(GameObject.Find("TUTO_cool_Btn(Clone)"));
        }





    }

    /// <summary>
    /// Selects the cute type, rebuilds the grid, hides the cute badge and clears the saved cute
    /// flag for the open part, then refreshes that part's tab badge, whose SetInvenNotice call can
    /// also clear the inventory notice once no flag remains.
    /// </summary>
    public void CuteBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //버튼 사운드

        FirstType = "ct";
        if (HairPart)
        {
            GetHair();
        }
        else
        {
            GetClo();
        }

        TypeBtn[0].sprite = TypeBtnSp[1];
        TypeBtn[1].sprite = TypeBtnSp[0];
        TypeBtn[2].sprite = TypeBtnSp[1];
        TypeBtn[3].sprite = TypeBtnSp[1];

        Cute_New.SetActive(false);

        if (HairGender == "m")
        {
            if (HairPart)
            {
                PlayerPrefs.SetInt("NewHair_Cute_m", 0);
                SetHairBtnNewNotice();
            }
            if (!HairPart)
            {
                PlayerPrefs.SetInt("NewClo_Cute_m", 0);
                SetCloBtnNewNotice();
            }
        }
        if (HairGender == "f")
        {
            if (HairPart)
            {
                PlayerPrefs.SetInt("NewHair_Cute_f", 0);
                SetHairBtnNewNotice();
            }
            if (!HairPart)
            {
                PlayerPrefs.SetInt("NewClo_Cute_f", 0);
                SetCloBtnNewNotice();
            }
        }


        //튜토리얼 도중 누르면 손가락 제거
        if (Tutorial_controll.Tutorial_N == 0 &&  GameObject.Find("TUTO_cute_Btn(Clone)"))
        {
            Destroy(GameObject.Find("TUTO_cute_Btn(Clone)"));
        }

    }

    /// <summary>
    /// Same steps as CuteBtn for the pretty type, its flag and its tutorial pointer.
    /// </summary>
    public void PrettyBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //버튼 사운드

        FirstType = "p";
        if (HairPart)
        {
            GetHair();
        }
        else
        {
            GetClo();
        }

        TypeBtn[0].sprite = TypeBtnSp[1];
        TypeBtn[1].sprite = TypeBtnSp[1];
        TypeBtn[2].sprite = TypeBtnSp[0];
        TypeBtn[3].sprite = TypeBtnSp[1];

        Pretty_New.SetActive(false);

        if (HairGender == "m")
        {
            if (HairPart)
            {
                PlayerPrefs.SetInt("NewHair_Pretty_m", 0);
                SetHairBtnNewNotice();
            }
            if (!HairPart)
            {
                PlayerPrefs.SetInt("NewClo_Pretty_m", 0);
                SetCloBtnNewNotice();
            }
        }
        if (HairGender == "f")
        {
            if (HairPart)
            {
                PlayerPrefs.SetInt("NewHair_Pretty_f", 0);
                SetHairBtnNewNotice();
            }
            if (!HairPart)
            {
                PlayerPrefs.SetInt("NewClo_Pretty_f", 0);
                SetCloBtnNewNotice();
            }
        }

        //튜토리얼 도중 누르면 손가락 제거
        if (Tutorial_controll.Tutorial_N == 0 && GameObject.Find("TUTO_Pretty_Btn(Clone)"))
        {

            Destroy(GameObject.Find("TUTO_Pretty_Btn(Clone)"));
        }

    }

    /// <summary>
    /// Same steps as CuteBtn for the sexy type, its flag and its tutorial pointer.
    /// </summary>
    public void SexyBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //버튼 사운드

        FirstType = "s";
        if (HairPart)
        {
            GetHair();
        }
        else
        {
            GetClo();
        }

        TypeBtn[0].sprite = TypeBtnSp[1];
        TypeBtn[1].sprite = TypeBtnSp[1];
        TypeBtn[2].sprite = TypeBtnSp[1];
        TypeBtn[3].sprite = TypeBtnSp[0];

        Sexy_New.SetActive(false);

        if (HairGender == "m")
        {
            if (HairPart)
            {
                PlayerPrefs.SetInt("NewHair_Sexy_m", 0);
                SetHairBtnNewNotice();
            }
            if (!HairPart)
            {
                PlayerPrefs.SetInt("NewClo_Sexy_m", 0);
                SetCloBtnNewNotice();
            }
        }
        if (HairGender == "f")
        {
            if (HairPart)
            {
                PlayerPrefs.SetInt("NewHair_Sexy_f", 0);
                SetHairBtnNewNotice();
            }
            if (!HairPart)
            {
                PlayerPrefs.SetInt("NewClo_Sexy_f", 0);
                SetCloBtnNewNotice();
            }
        }

        //튜토리얼 도중 누르면 손가락 제거
        if (Tutorial_controll.Tutorial_N == 0 && GameObject.Find("TUTO_Sexy_Btn(Clone)"))
        {
            Destroy(GameObject.Find("TUTO_Sexy_Btn(Clone)"));
        }

    }

    /// <summary>
    /// Shows the Sp hair list: SHairPart is set first so OKBtn, ResetBtn and ItemPrefabCheck treat
    /// the grid as Sp hair. The flag is cleared before SetSpBtnNewNotice, so Special_New then
    /// depends only on the Sp Clo flag.
    /// </summary>
    public void Special_HairBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //버튼 사운드

        SHairPart = true;
        //팝업에서 뉴아이콘 감추기
        PlayerPrefs.SetInt("NewSpHair", 0);
        SetSpBtnNewNotice();

        GetSpHair();


        //버튼 Sprite 선택에 따른 변경
        SpBtns[0].sprite = SpBtnSprites[0];
        SpBtns[1].sprite = SpBtnSprites[1];


        Sp_NewHair.SetActive(false);

    }

    /// <summary>
    /// Sp Clo counterpart of Special_HairBtn; the grid is built before the flag is cleared, and
    /// GetSpClo does not read that flag.
    /// </summary>
    public void Special_Clo_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //버튼 사운드

        SHairPart = false;

        GetSpClo();

        //팝업에서 뉴아이콘 감추기
        PlayerPrefs.SetInt("NewSpClo", 0);
        SetSpBtnNewNotice();

        //버튼 Sprite 선택에 따른 변경
        SpBtns[0].sprite = SpBtnSprites[1];
        SpBtns[1].sprite = SpBtnSprites[0];

        Sp_NewClo.SetActive(false);

    }


    /// <summary>
    /// Instantiates the hair prefab named "MyHair/slot/number" and places it. During tutorial step
    /// 56, before the hair step is done, it shows the arrow and moves Gray_panel under the TUTORIAL
    /// clone as its first child before hiding it; each step looks the panel up by name again.
    /// </summary>
    public void InstantHair()
    {
        Myobj_r = (GameObject)Resources.Load("Prefab/INVENTORY/MyHair");
        Myobj = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY/MyHair"));
        Myobj.name = "MyHair/" + InstantNum + "/" + _MyHair[ArrayNum];


        //해당 오브젝트의 숫자와 몇번째 오브젝트냐에 따라 위치를 정함
        //아이템이 늘어남에 따라 뒤로 배치함
        SetPosition();

        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 56 && !TutorialHair)
        {
            TUTORIAL.TutorialArrow.SetActive(true);
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-558, -595, 0);

            
            if (GameObject.Find("Gray_panel"))
            {
                GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
                GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
                GameObject.Find("Gray_panel").SetActive(false);
            }
        }
    }

    /// <summary>
    /// Clo counterpart of InstantHair, named "MyClo/slot/number", with only the arrow placement in
    /// the tutorial.
    /// </summary>
    public void InstantClo()
    {
        Myobj_r = (GameObject)Resources.Load("Prefab/INVENTORY/MyClo");
        Myobj = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY/MyClo"));


        Myobj.name = "MyClo/" + InstantNum + "/" + _MyClo[ArrayNum];

        //해당 오브젝트의 숫자와 몇번째 오브젝트냐에 따라 위치를 정함
        //아이템이 늘어남에 따라 뒤로 배치함
        SetPosition();

        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 56 && !TutorialClo)
        {
            TUTORIAL.TutorialArrow.SetActive(true);
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-558, -595, 0);
        }
    }


    /// <summary>
    /// Same grid as SetSpPosition, but rows after the first use a general formula with no row
    /// limit: row = InstantNum / 4 in integer division and column = InstantNum − 4 × row. Slot 5
    /// gives row 1, column 1, so x = -563 + 373 = -190 and y = -200 − 422 = -622.
    /// </summary>
    public void SetPosition()
    {
        //소환 될때 부모 아래로 소환시킴
        Myobj.transform.SetParent(Parent.transform);

        Myobj.transform.localScale = Myobj_r.transform.localScale;


        //아이템 수에 따라 스크롤 리스트 세로 크기 늘림
        scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(1588.5f, 413f + InstantNum / 4f * 420f);


        //해당 오브젝트의 숫자와 몇번째 오브젝트냐에 따라 위치를 정함
        //아이템이 늘어남에 따라 뒤로 배치함
        Position_x = -563;
        Position_y = -200;

        if (InstantNum < 4) //첫줄
        {
            Line_1();
        }
        else
        {
            //한 줄에 4개씩 배치
            int row = InstantNum / 4;
            Myobj.transform.localPosition = new Vector3(Position_x + 373f * (InstantNum - row * 4), Position_y - 422f * row, 0);
        }
    }

    /// <summary>
    /// Line_N puts Myobj in row N − 1 at column InstantNum − 4 × (N − 1), relative to Position_x
    /// and Position_y, which the caller must set first; slot 2 here lands at x = -563 + 746 = 183.
    /// </summary>
    public void Line_1()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * InstantNum), Position_y, 0);
    }

    public void Line_2()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 4)), Position_y - 422, 0);
    }

    public void Line_3()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 8)), Position_y - 844, 0);
    }

    public void Line_4()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 12)), Position_y - 422 * 3, 0);
    }
    public void Line_5()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 16)), Position_y - 422 * 4, 0);
    }
    public void Line_6()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 20)), Position_y - 422 * 5, 0);
    }
    public void Line_7()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 24)), Position_y - 422 * 6, 0);
    }
    public void Line_8()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 28)), Position_y - 422 * 7, 0);
    }
    public void Line_9()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 32)), Position_y - 422 * 8, 0);
    }
    /// <summary>
    /// Line_10 to Line_16 continue the same pattern for rows 9 to 15.
    /// </summary>
    public void Line_10()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 36)), Position_y - 422 * 9, 0);
    }
    public void Line_11()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 40)), Position_y - 422 * 10, 0);
    }
    public void Line_12()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 44)), Position_y - 422 * 11, 0);
    }
    public void Line_13()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 48)), Position_y - 422 * 12, 0);
    }
    public void Line_14()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 52)), Position_y - 422 * 13, 0);
    }
    public void Line_15()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 56)), Position_y - 422 * 14, 0);
    }
    public void Line_16()
    {
        Myobj.transform.localPosition = new Vector3(Position_x + (373 * (InstantNum - 60)), Position_y - 422 * 15, 0);
    }







    /// <summary>
    /// Closes the idol selection panel. Outside the tutorial it resets each strip entry's check box
    /// and reruns its Start_2, hides the panel and records in Main_controll which screen is now in
    /// front by name; during the tutorial the same steps run through Tutorial_SelectIdolPanelFalse,
    /// which also advances the tutorial.
    /// </summary>
    public void SelectIdolPanelFalse()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //버튼 사운드

        if (Tutorial_controll.Tutorial_N != 0)
        {


            foreach (Transform child in SelectParent.transform)
            {
                child.GetComponent<Inventory_member>().BasicCheckBox();
                child.GetComponent<Inventory_member>().Start_2();
            }

            Inven_SelectIdol_Panel.SetActive(false);

            if (this.gameObject.name == "proINVENTORY")
            {
                Main_controll.GameOBJ_name = "PRODUCING_Undo";
            }
            else
            {
                Main_controll.GameOBJ_name = "INVENTORY(Clone)";
            }

        }//튜토리얼 중 예외
        else
        {
            Tutorial_SelectIdolPanelFalse();
        }



    }


    /// <summary>
    /// After the shared close steps, records from HairPart which part the player just finished.
    /// When both hair and Clo are done it calls NextBtn on the TUTORIAL clone. The arrow is then
    /// shown in every case and moved to the tab still pending: x = -616 while hair is pending, x =
    /// 0 when only Clo is pending.
    /// </summary>
    public void Tutorial_SelectIdolPanelFalse()
    {
        foreach (Transform child in SelectParent.transform)
        {
            child.GetComponent<Inventory_member>().BasicCheckBox();
            child.GetComponent<Inventory_member>().Start_2();
        }

        Inven_SelectIdol_Panel.SetActive(false);

        if (this.gameObject.name == "proINVENTORY")
        {
            Main_controll.GameOBJ_name = "PRODUCING_Undo";
        }
        else
        {
            Main_controll.GameOBJ_name = "INVENTORY(Clone)";
        }


        //선택후 튜토에서 넘어가는 것 확인
        if (HairPart)
        {
            TutorialHair = true;
        }
        if (!HairPart)
        {
            TutorialClo = true;
        }

        //둘다 true 면 다음으로
        if (TutorialHair && TutorialClo)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        }
        TUTORIAL.TutorialArrow.SetActive(true);
        if (!TutorialHair && TutorialClo)
        {
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-616, -175, 0);
        }
        if (TutorialHair && !TutorialClo)
        {
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(0, -175, 0);
        }
        if (!TutorialHair && !TutorialClo)
        {
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-616, -175, 0);
        }
    }

    /// <summary>
    /// Applies the tentative looks of every member in the strip, not only the checked ones, then
    /// refreshes the scene. For each member it removes the base stats and the saved Clo, hair, Sp
    /// hair and Sp Clo bonuses from the stored totals, keeping the remainder as Food_, then adds
    /// back the base, the item the member now wears for the open part (the NowWear fields of
    /// Inventory_member), the other three saved bonuses and that remainder. The member's saved IDs
    /// for the open part are rewritten as well.
    /// </summary>
    public void OKBtn()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //버튼 사운드


        // 1. 선택된 아이돌이 무엇인지 체크함
        // 2. 체크 되어있는 옵션이 머리인지 복장인지 체크함
        // 3. 현재 착용 아이템 수치와 나머지 착용 수치를 합산해 최종 수치를 저장함


        foreach (Transform child in SelectParent.transform)
        {

            // Member names have the form prefix/index/number, so part 2 after splitting is the
            // idol number used in every key below.
            NowCheckedIdol_Numbers = child.gameObject.name.Split(split_);

            Inventory_member _Inven_member = child.GetComponent<Inventory_member>();

            if (!SpecialPart && !HairPart)
            {
                SelectedItem_N = MyClo.Clo_Numbers;

                IdolWear_N = PlayerPrefs.GetString("IdolClo_Number" + NowCheckedIdol_Numbers[2]);

                Debug.Log("IdolWear_N" + IdolWear_N);
            }
            


            // Base stats come from MainPlayerprefs' BCD_ arrays indexed by idol number, so the
            // number must lie within their length.
            long cool = MainPlayerprefs.BCD_cool[int.Parse(NowCheckedIdol_Numbers[2])];
            long cute = MainPlayerprefs.BCD_cute[int.Parse(NowCheckedIdol_Numbers[2])];
            long pretty = MainPlayerprefs.BCD_pretty[int.Parse(NowCheckedIdol_Numbers[2])];
            long sexy = MainPlayerprefs.BCD_sexy[int.Parse(NowCheckedIdol_Numbers[2])];
           

            string now_cloN = PlayerPrefs.GetString("IdolClo_Number" + NowCheckedIdol_Numbers[2]);
            string cool_clo, cute_clo, pretty_clo, sexy_clo;

            // An empty saved Clo number means no bought Clo is worn, and its bonus counts as "0".
            if (now_cloN.Length > 0)
            {
                cool_clo = PlayerPrefs.GetString("Clo_N_" + now_cloN + "_cool");
                cute_clo = PlayerPrefs.GetString("Clo_N_" + now_cloN + "_cute");
                pretty_clo = PlayerPrefs.GetString("Clo_N_" + now_cloN + "_pretty");
                sexy_clo = PlayerPrefs.GetString("Clo_N_" + now_cloN + "_sexy");
            }
            else
            {
                cool_clo = "0";
                cute_clo = "0";
                pretty_clo = "0";
                sexy_clo = "0";

            }
            



            string now_hairN = PlayerPrefs.GetString("IdolHair_Number" + NowCheckedIdol_Numbers[2]);
            Debug.Log("NowHair" + now_hairN);
            string cool_hair, cute_hair, pretty_hair, sexy_hair;


            //기본 머리복은 데이터가 없으므로 강제로 0을 입력
            if (now_hairN.Length > 0)
            {
                cool_hair = PlayerPrefs.GetString("Hair_N_" + now_hairN + "_cool");
                cute_hair = PlayerPrefs.GetString("Hair_N_" + now_hairN + "_cute");
                pretty_hair = PlayerPrefs.GetString("Hair_N_" + now_hairN + "_pretty");
                sexy_hair = PlayerPrefs.GetString("Hair_N_" + now_hairN + "_sexy");
            }
            else
            {
                cool_hair = "0"; //기본 수치가 0이기 때문
                cute_hair = "0";
                pretty_hair = "0";
                sexy_hair = "0";

            }

            //특수 헤어, 특수 코스튬의 경우 데이터가 없으면 강제로 0을 입력
            string now_Lux_hair = PlayerPrefs.GetString("IdolSpHair" + NowCheckedIdol_Numbers[2]);
            string cool_spHair, cute_spHair, pretty_spHair, sexy_spHair;

            // For Sp items, whether one is worn is tested on the ID key, while the stats are
            // looked up through the separate _Number key.
            if (now_Lux_hair.Length > 0)
            {
                string now_spHairN = PlayerPrefs.GetString("IdolSpHair_Number" + NowCheckedIdol_Numbers[2]);

                cool_spHair = PlayerPrefs.GetString("SHair_N_" + now_spHairN + "_cool");
                cute_spHair = PlayerPrefs.GetString("SHair_N_" + now_spHairN + "_cute");
                pretty_spHair = PlayerPrefs.GetString("SHair_N_" + now_spHairN + "_pretty");
                sexy_spHair = PlayerPrefs.GetString("SHair_N_" + now_spHairN + "_sexy");
            }
            else
            {

                cool_spHair = "0";
                cute_spHair = "0";
                pretty_spHair = "0";
                sexy_spHair = "0";
            }



            string now_Lux_clo = PlayerPrefs.GetString("IdolSpClo" + NowCheckedIdol_Numbers[2]);
            string cool_spClo, cute_spClo, pretty_spClo, sexy_spClo;

            if (now_Lux_clo.Length > 0)
            {
                //스페셜은 복장과 헤어 번호가 각각 별도로 있음
                string now_spCloN = PlayerPrefs.GetString("IdolSpClo_Number" + NowCheckedIdol_Numbers[2]);
                cool_spClo = PlayerPrefs.GetString("SClo_N_" + now_spCloN + "_cool");
                cute_spClo = PlayerPrefs.GetString("SClo_N_" + now_spCloN + "_cute");
                pretty_spClo = PlayerPrefs.GetString("SClo_N_" + now_spCloN + "_pretty");
                sexy_spClo = PlayerPrefs.GetString("SClo_N_" + now_spCloN + "_sexy");

            }
            else
            {

                cool_spClo = "0";
                cute_spClo = "0";
                pretty_spClo = "0";
                sexy_spClo = "0";
            }

            //음식 버프 적용
            string Receiver_cool = PlayerPrefs.GetString("Char_N_" + NowCheckedIdol_Numbers[2] + "_cool");
            string Receiver_cute = PlayerPrefs.GetString("Char_N_" + NowCheckedIdol_Numbers[2] + "_cute");
            string Receiver_pretty = PlayerPrefs.GetString("Char_N_" + NowCheckedIdol_Numbers[2] + "_pretty");
            string Receiver_sexy = PlayerPrefs.GetString("Char_N_" + NowCheckedIdol_Numbers[2] + "_sexy");


            // Example for cool: a stored total of 500 with base 100, Clo 50, hair 30 and no Sp
            // items gives Food_Cool = 500 − 100 − 50 − 30 = 320. If the member now wears a Clo
            // worth 80, the Clo branch below computes Total_cool = 100 + 80 + 30 + 0 + 0 + 320 =
            // 530. Each part string is either read from PlayerPrefs or "0", so long.Parse gets a
            // number as long as the item stat keys exist.
            long Food_Cool = long.Parse(Receiver_cool) - cool - long.Parse(cool_clo) - long.Parse(cool_hair) - long.Parse(cool_spHair) - long.Parse(cool_spClo);
            long Food_Cute = long.Parse(Receiver_cute) - cute - long.Parse(cute_clo) - long.Parse(cute_hair) - long.Parse(cute_spHair) - long.Parse(cute_spClo); 
            long Food_Pretty = long.Parse(Receiver_pretty) - pretty - long.Parse(pretty_clo) - long.Parse(pretty_hair) - long.Parse(pretty_spHair) - long.Parse(pretty_spClo);
            long Food_Sexy = long.Parse(Receiver_sexy) - sexy - long.Parse(sexy_clo) - long.Parse(sexy_hair) - long.Parse(sexy_spHair) - long.Parse(sexy_spClo);

            Debug.Log("Food_Cool" + Food_Cool + "Food_Cute" + Food_Cute + "Food_Pretty" + Food_Pretty +"Food_Sexy" + Food_Sexy);


            //현재 착용한 아이템 수치로 다시 합산함
            if (!SpecialPart)
            {
                if (!HairPart)
                {
                    string cool_Now_clo, cute_Now_clo, pretty_Now_clo, sexy_Now_clo;

                    // A null NowWearCloN means the member now wears no bought Clo: its bonus is 0
                    // and, further down, the basic Clo ID from BCD_Basic_Clo is saved in place of
                    // an item number.
                    if (_Inven_member.NowWearCloN != null)
                    {
                        cool_Now_clo = PlayerPrefs.GetString("Clo_N_" + _Inven_member.NowWearCloN + "_cool");
                        cute_Now_clo = PlayerPrefs.GetString("Clo_N_" + _Inven_member.NowWearCloN + "_cute");
                        pretty_Now_clo = PlayerPrefs.GetString("Clo_N_" + _Inven_member.NowWearCloN + "_pretty");
                        sexy_Now_clo = PlayerPrefs.GetString("Clo_N_" + _Inven_member.NowWearCloN + "_sexy");

                    }
                    else
                    {
                        cool_Now_clo = "0";
                        cute_Now_clo = "0";
                        pretty_Now_clo = "0";
                        sexy_Now_clo = "0";
                    }

                    Debug.Log(_Inven_member.NowWearCloN + "/" + cool_Now_clo + "/" + cool_hair + "/" + cool_spClo + "/" + cool_spHair);
                    Total_cool = cool + long.Parse(cool_Now_clo) + long.Parse(cool_hair) + long.Parse(cool_spClo) + long.Parse(cool_spHair) + Food_Cool;
                    Total_cute = cute + long.Parse(cute_Now_clo) + long.Parse(cute_hair) + long.Parse(cute_spClo) + long.Parse(cute_spHair) + Food_Cute;
                    Total_pretty = pretty + long.Parse(pretty_Now_clo) + long.Parse(pretty_hair) + long.Parse(pretty_spClo) + long.Parse(pretty_spHair) + Food_Pretty;
                    Total_sexy = sexy + long.Parse(sexy_Now_clo) + long.Parse(sexy_hair) + long.Parse(sexy_spClo) + long.Parse(sexy_spHair) + Food_Sexy;


                    //현재 입은 복장이 없을경우
                    if (_Inven_member.NowWearCloN == null)
                    {
                        string CloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(NowCheckedIdol_Numbers[2])];
                        

                        //기본 복장 코드로 저장
                        PlayerPrefs.SetString("IdolClo_Number" + NowCheckedIdol_Numbers[2], null);
                        PlayerPrefs.SetString("IdolClo" + NowCheckedIdol_Numbers[2], CloID);

                        //추가로 new도 제거 시킴
                        PlayerPrefs.SetString("NewClo" + NowCheckedIdol_Numbers[2], null);

                    }
                    else
                    {
                        //착용한 코드 보관시킴
                        PlayerPrefs.SetString("IdolClo" + NowCheckedIdol_Numbers[2], _Inven_member.NowWearCloID);
                        PlayerPrefs.SetString("IdolClo_Number" + NowCheckedIdol_Numbers[2], _Inven_member.NowWearCloN);

                        PlayerPrefs.SetString("NewClo" + NowCheckedIdol_Numbers[2], _Inven_member.NowWearCloID);
                    }


                }
                // Hair branch: the same rebuild with the newly worn hair replacing the saved hair
                // bonus, and BCD_Basic_Hair supplying the basic ID when no bought hair is worn.
                if (HairPart)
                {
                    string cool_Now_hair, cute_Now_hair, pretty_Now_hair, sexy_Now_hair;

                    if (_Inven_member.NowWearHairN != null)
                    {
                        cool_Now_hair = PlayerPrefs.GetString("Hair_N_" + _Inven_member.NowWearHairN + "_cool");
                        cute_Now_hair = PlayerPrefs.GetString("Hair_N_" + _Inven_member.NowWearHairN + "_cute");
                        pretty_Now_hair = PlayerPrefs.GetString("Hair_N_" + _Inven_member.NowWearHairN + "_pretty");
                        sexy_Now_hair = PlayerPrefs.GetString("Hair_N_" + _Inven_member.NowWearHairN + "_sexy");

                    }
                    else
                    {
                        cool_Now_hair = "0";
                        cute_Now_hair = "0";
                        pretty_Now_hair = "0";
                        sexy_Now_hair = "0";
                    }

                    Debug.Log(_Inven_member.NowWearHairN + "/" + cool_Now_hair + "/" + cool_clo + "/" + cool_spClo + "/" + cool_spHair);
                    Total_cool = cool + long.Parse(cool_Now_hair) + long.Parse(cool_clo) + long.Parse(cool_spClo) + long.Parse(cool_spHair) + Food_Cool;
                    Total_cute = cute + long.Parse(cute_Now_hair) + long.Parse(cute_clo) + long.Parse(cute_spClo) + long.Parse(cute_spHair) + Food_Cute;
                    Total_pretty = pretty + long.Parse(pretty_Now_hair) + long.Parse(pretty_clo) + long.Parse(pretty_spClo) + long.Parse(pretty_spHair) + Food_Pretty;
                    Total_sexy = sexy + long.Parse(sexy_Now_hair) + long.Parse(sexy_clo) + long.Parse(sexy_spClo) + long.Parse(sexy_spHair) + Food_Sexy;

                    //현재 착용한 헤어가 없을경우
                    if (_Inven_member.NowWearHairN == null)
                    {
                        string HairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(NowCheckedIdol_Numbers[2])];

                        //기본 헤어 코드로 저장
                        PlayerPrefs.SetString("IdolHair_Number" + NowCheckedIdol_Numbers[2], null);
                        PlayerPrefs.SetString("IdolHair" + NowCheckedIdol_Numbers[2], HairID);

                        PlayerPrefs.SetString("NewHair" + NowCheckedIdol_Numbers[2], null);


                    }
                    else
                    {
                        //착용한 코드 보관시킴
                        PlayerPrefs.SetString("IdolHair" + NowCheckedIdol_Numbers[2], _Inven_member.NowWearHairID);
                        PlayerPrefs.SetString("IdolHair_Number" + NowCheckedIdol_Numbers[2], _Inven_member.NowWearHairN);

                        PlayerPrefs.SetString("NewHair" + NowCheckedIdol_Numbers[2], _Inven_member.NowWearHairID);
                    }


                }
            }

            // Special panel, split by SHairPart. A member with no Sp item worn has all three Sp
            // keys written with null and no basic ID is stored, unlike the normal parts.
            if (SpecialPart)
            {
                if (!SHairPart)
                {
                    string cool_Now_spClo, cute_Now_spClo, pretty_Now_spClo, sexy_Now_spClo;

                    if (_Inven_member.NowWearSPCloN != null)
                    {
                        cool_Now_spClo = PlayerPrefs.GetString("SClo_N_" + _Inven_member.NowWearSPCloN + "_cool");
                        cute_Now_spClo = PlayerPrefs.GetString("SClo_N_" + _Inven_member.NowWearSPCloN + "_cute");
                        pretty_Now_spClo = PlayerPrefs.GetString("SClo_N_" + _Inven_member.NowWearSPCloN + "_pretty");
                        sexy_Now_spClo = PlayerPrefs.GetString("SClo_N_" + _Inven_member.NowWearSPCloN + "_sexy");

                    }
                    else
                    {

                        cool_Now_spClo = "0";
                        cute_Now_spClo = "0";
                        pretty_Now_spClo = "0";
                        sexy_Now_spClo = "0";

                    }


                    Debug.Log(_Inven_member.NowWearSPCloN + "/" + cool_Now_spClo + "/" + cool_hair + "/" + cool_spClo + "/" + cool_spHair);
                    Total_cool = cool + long.Parse(cool_Now_spClo) + long.Parse(cool_hair) + long.Parse(cool_clo) + long.Parse(cool_spHair) + Food_Cool;
                    Total_cute = cute + long.Parse(cute_Now_spClo) + long.Parse(cute_hair) + long.Parse(cute_clo) + long.Parse(cute_spHair) + Food_Cute;
                    Total_pretty = pretty + long.Parse(pretty_Now_spClo) + long.Parse(pretty_hair) + long.Parse(pretty_clo) + long.Parse(pretty_spHair) + Food_Pretty;
                    Total_sexy = sexy + long.Parse(sexy_Now_spClo) + long.Parse(sexy_hair) + long.Parse(sexy_clo) + long.Parse(sexy_spHair) + Food_Sexy;

                    //현재 입은 특수복장이 없을경우
                    if (_Inven_member.NowWearSPCloN == null)
                    {
                        PlayerPrefs.SetString("IdolSpClo_Number" + NowCheckedIdol_Numbers[2], null);
                        PlayerPrefs.SetString("NewSpClo" + NowCheckedIdol_Numbers[2], null);
                        PlayerPrefs.SetString("IdolSpClo" + NowCheckedIdol_Numbers[2], null);
                    }
                    else
                    {
                        PlayerPrefs.SetString("IdolSpClo" + NowCheckedIdol_Numbers[2], _Inven_member.NowWearSPCloID);
                        PlayerPrefs.SetString("IdolSpClo_Number" + NowCheckedIdol_Numbers[2], _Inven_member.NowWearSPCloN);
                        PlayerPrefs.SetString("NewSpClo" + NowCheckedIdol_Numbers[2], _Inven_member.NowWearSPCloID);
                    }
                }

                if (SHairPart)
                {
                    string cool_Now_spHair, cute_Now_spHair, pretty_Now_spHair, sexy_Now_spHair;

                    if (_Inven_member.NowWearSPHairN != null)
                    {
                        cool_Now_spHair = PlayerPrefs.GetString("SHair_N_" + _Inven_member.NowWearSPHairN + "_cool");
                        cute_Now_spHair = PlayerPrefs.GetString("SHair_N_" + _Inven_member.NowWearSPHairN + "_cute");
                        pretty_Now_spHair = PlayerPrefs.GetString("SHair_N_" + _Inven_member.NowWearSPHairN + "_pretty");
                        sexy_Now_spHair = PlayerPrefs.GetString("SHair_N_" + _Inven_member.NowWearSPHairN + "_sexy");

                    }
                    else
                    {
                        cool_Now_spHair = "0";
                        cute_Now_spHair = "0";
                        pretty_Now_spHair = "0";
                        sexy_Now_spHair = "0";
                    }

                    Debug.Log(cool_Now_spHair + "/" + cool_clo + "/" + cool_clo + "/" + cool_spClo + "/" + cool_hair);
                    Total_cool = cool + long.Parse(cool_Now_spHair) + long.Parse(cool_clo) + long.Parse(cool_spClo) + long.Parse(cool_hair) + Food_Cool;
                    Total_cute = cute + long.Parse(cute_Now_spHair) + long.Parse(cute_clo) + long.Parse(cute_spClo) + long.Parse(cute_hair) + Food_Cute;
                    Total_pretty = pretty + long.Parse(pretty_Now_spHair) + long.Parse(pretty_clo) + long.Parse(pretty_spClo) + long.Parse(pretty_hair) + Food_Pretty;
                    Total_sexy = sexy + long.Parse(sexy_Now_spHair) + long.Parse(sexy_clo) + long.Parse(sexy_spClo) + long.Parse(sexy_hair) + Food_Sexy;

                    //현재 착용한 특수헤어가 없을경우
                    if (_Inven_member.NowWearSPHairN == null)
                    {
                        PlayerPrefs.SetString("IdolSpHair_Number" + NowCheckedIdol_Numbers[2], null);
                        PlayerPrefs.SetString("NewSpHair" + NowCheckedIdol_Numbers[2], null);
                        PlayerPrefs.SetString("IdolSpHair" + NowCheckedIdol_Numbers[2], null);
                    }
                    else
                    {
                        PlayerPrefs.SetString("IdolSpHair" + NowCheckedIdol_Numbers[2], _Inven_member.NowWearSPHairID);
                        PlayerPrefs.SetString("IdolSpHair_Number" + NowCheckedIdol_Numbers[2], _Inven_member.NowWearSPHairN);
                        PlayerPrefs.SetString("NewSpHair" + NowCheckedIdol_Numbers[2], _Inven_member.NowWearSPHairID);
                    }
                }
            }




            //최종적으로 계산된 총 수치들을 저장
            PlayerPrefs.SetString("Char_N_" + NowCheckedIdol_Numbers[2] + "_cool", Total_cool.ToString());
            PlayerPrefs.SetString("Char_N_" + NowCheckedIdol_Numbers[2] + "_cute", Total_cute.ToString());
            PlayerPrefs.SetString("Char_N_" + NowCheckedIdol_Numbers[2] + "_pretty", Total_pretty.ToString());
            PlayerPrefs.SetString("Char_N_" + NowCheckedIdol_Numbers[2] + "_sexy", Total_sexy.ToString());

        }
        //최종 코드 처리를 한 이후 인벤 멤버의 이미지를 갱신
        foreach (Transform child in base.GetComponent<INVENTORY_Idol>().Idol_parent.transform)
        {
            // Each inven_idol_controll child under INVENTORY_Idol's Idol_parent redraws its image
            // from the new looks; SetData below runs only when an idol is selected there.
            child.GetComponent<inven_idol_controll>().setImg();
        }//모든 스크립트 적용


        if (inven_idol_controll.Idol_Selected)
        {


            base.GetComponent<INVENTORY_Idol>().SetData();
        }//선택시 적용

        //프로듀싱일 때는 현재 처리한 수치를 다시 합산
        if (this.gameObject.name == "proINVENTORY")
        {
            // In producing mode the producing totals are recomputed from the freshly written stats
            // of every strip member before Producing_controll updates its concept display.
            SetProduceDataPlus();
            _Producing_controll.abilty_sco_Controll_concept();
        }

        // The idol home, when open, refreshes its roommate thumbnails to show the new looks.
        if (GameObject.Find("IDOLHOME(Clone)"))
        {
            GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetRoomMateThumnails_1();
        }



        //아이템 프리팹 체크함
        ItemPrefabCheck();



        //인벤에서 변경시키면 아이돌들도 복장 바꿔준다
        if (Main_controll.OFFICE_OBj.activeInHierarchy)
        {
            // The scene's idol group is found by name for the current location: the office group
            // when the office object is active, otherwise the home or cafeteria group.
            IdolsParent = GameObject.Find("Idols_grp");

        }
        else
        {

            if (GameObject.Find("IDOLHOME(Clone)"))
            {
                IdolsParent = GameObject.Find("HOMEIdols_grp");
            }
            if (GameObject.Find("CAFETERIA(Clone)"))
            {
                IdolsParent = GameObject.Find("CAFETERIAIdols_grp");
            }
        }

        // Only children whose name has "Me_Idol_AI_" before its first '/' reload their hair and
        // Clo IDs; other children are left alone.
        foreach (Transform Idols_child in IdolsParent.transform)
        {
            
            string[] name_split = Idols_child.name.Split('/');

            //아이돌의 헤어와 코스튬 갱신
            if (name_split[0] == "Me_Idol_AI_")
            {

                Idols_child.GetComponent<Me_Idol_controll>().GetHairCloID();
            }

        }




        // Closing through SelectIdolPanelFalse also advances the tutorial when it is running, and
        // plays the button sound a second time.
        SelectIdolPanelFalse();



    }

    /// <summary>
    /// Recomputes the four producing totals from scratch: zeroes them, then adds the saved stats of
    /// every member in the strip, so members with cool 530 and 200 give COOL_Sco = 730. The pro_
    /// fields set by callers are not read here. Stats are parsed with int.Parse, so each must fit
    /// in an int.
    /// </summary>
    public void SetProduceDataPlus()
    {
        Producing_controll.COOL_Sco = 0;
        Producing_controll.CUTE_Sco = 0;
        Producing_controll.PRETTY_Sco = 0;
        Producing_controll.SEXY_Sco = 0;

        foreach (Transform child in SelectParent.transform)
        {


            NowCheckedIdol_Numbers = child.gameObject.name.Split(split_);


            string cool = PlayerPrefs.GetString("Char_N_" + NowCheckedIdol_Numbers[2] + "_cool");
            string cute = PlayerPrefs.GetString("Char_N_" + NowCheckedIdol_Numbers[2] + "_cute");
            string pretty = PlayerPrefs.GetString("Char_N_" + NowCheckedIdol_Numbers[2] + "_pretty");
            string sexy = PlayerPrefs.GetString("Char_N_" + NowCheckedIdol_Numbers[2] + "_sexy");


            Producing_controll.COOL_Sco += int.Parse(cool);
            Producing_controll.CUTE_Sco += int.Parse(cute);
            Producing_controll.PRETTY_Sco += int.Parse(pretty);
            Producing_controll.SEXY_Sco += int.Parse(sexy);
        }
    }

    /// <summary>
    /// Subtracts the four pro_ strings, which the caller sets just before, from the producing
    /// totals; each must parse as an int.
    /// </summary>
    public void SetProduceDataMinus()
    {


        Producing_controll.COOL_Sco -= int.Parse(pro_cool);
        Producing_controll.CUTE_Sco -= int.Parse(pro_cute);
        Producing_controll.PRETTY_Sco -= int.Parse(pro_pretty);
        Producing_controll.SEXY_Sco -= int.Parse(pro_sexy);

    }


    /// <summary>
    /// Resets every member in the strip, not only the checked ones, to the basic item of the open
    /// part through the matching Inventory_member method, hides its red line, clears its
    /// tentative-wear flag and sets its check sprite to Check_sp[0], the unchecked sprite that the
    /// FindSelect methods test against. Nothing is written to PlayerPrefs here.
    /// </summary>
    public void ResetBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //버튼 사운드

        foreach (Transform child in SelectParent.transform)
        {
            NowCheckedIdol_Numbers = child.gameObject.name.Split(split_);


            Inventory_member _Inven_member = child.GetComponent<Inventory_member>();


            //일반 패널
            if (!SpecialPart)
            {
                if (!HairPart)
                {
                    _Inven_member.SetBasicClo();
                    _Inven_member.RedLine.SetActive(false);
                    _Inven_member.Check.sprite = _Inven_member.Check_sp[0];
                    _Inven_member.testWear = false;
                }

                if (HairPart)
                {
                    _Inven_member.SetBasicHair();
                    _Inven_member.RedLine.SetActive(false);

                    _Inven_member.Check.sprite = _Inven_member.Check_sp[0];
                    _Inven_member.testWear = false;
                }
            }

            //스페셜 패널
            if (SpecialPart)
            {
                if (!SHairPart)
                {
                    _Inven_member.SetBasicSpClo();
                    _Inven_member.RedLine.SetActive(false);
                    _Inven_member.Check.sprite = _Inven_member.Check_sp[0];
                    _Inven_member.testWear = false;
                }

                if (SHairPart)
                {
                    _Inven_member.SetBasicSpHair();
                    _Inven_member.RedLine.SetActive(false);

                    _Inven_member.Check.sprite = _Inven_member.Check_sp[0];
                    _Inven_member.testWear = false;
                }
            }






        }
    }

    //인벤 아이템 체크 상태 갱신
    public void ItemPrefabCheck()
    {
        // Tells each item in the grid to refresh its check state through the component type that
        // matches the open panel; every child under Parent must carry that component, or
        // GetComponent returns null and the call throws.
        foreach (Transform child in Parent.transform)
        {
            string[] split = child.name.Split('/');

            //코디 패널이 아닐때
            if (!SpecialPart)
            {
                if (HairPart)
                {
                    child.GetComponent<MyHair>().SetCheck();
                }
                if (!HairPart)
                {
                    child.GetComponent<MyClo>().SetCheck();
                }
            }

            //코디패널 일 때 적용
            if (SpecialPart)
            {
                if (SHairPart)
                {
                    child.GetComponent<SpMyHair>().SetCheck();
                }
                if (!SHairPart)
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
    /// Shows Notice_t with localized entry 806; SetFalseNotice_t hides it again.
    /// </summary>
    public void SetTrueNotice_t()
    {
        Notice_t.gameObject.SetActive(true);
        Notice_t.text = string.Format("{0}", (string)text_controll.data[806][setting_controll.lang_int]);
    }
    public void SetFalseNotice_t()
    {
        Notice_t.gameObject.SetActive(false);
    }




    /// <summary>
    /// For each checked member (check sprite equal to Check_sp[1]), takes off the saved item of the
    /// open normal part: if the saved ID differs from the basic one, that item's four stats are
    /// subtracted from the member's totals and the ID is set back to basic, so cool 530 with a worn
    /// hair worth 30 becomes 500. A member already on the basic ID is left unchanged. In producing
    /// mode the same amounts leave the producing totals.
    /// </summary>
    public void FindSelectIdol()
    {

        foreach (Transform child in SelectParent.transform)
        {
            
            //선택된 멤버를 찾으면
            if (child.GetComponent<Inventory_member>().Check.sprite == child.GetComponent<Inventory_member>().Check_sp[1])
            {

                char Splitchar_num2 = '/';
                string[] Num2_split = child.name.Split(Splitchar_num2);


                if (HairPart)
                {

                    // Kept for Save_Hair_Data_Plus, which puts the newly chosen hair on this idol;
                    // with several checked members the last one is kept.
                    SelectedIdol_Hair_N = Num2_split[2];

                    SelectedIdol_HairID = PlayerPrefs.GetString("IdolHair" + Num2_split[2]);

                    //아이템 착용하고 있지 않을 시 무조건 기본 외모로 되어 있음

                    if (SelectedIdol_HairID != MainPlayerprefs.BCD_Basic_Hair[int.Parse(Num2_split[2])]) //현재 착용하고 있는 값이 기본 착용 값이 아닐때, 동일하면 처리없음
                    {
                        string Now_cool = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_cool");
                        string Now_cute = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_cute");
                        string Now_pretty = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_pretty");
                        string Now_sexy = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_sexy");

                        string Now_HairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Num2_split[2])];
                        string Now_HairNum = PlayerPrefs.GetString("IdolHair_Number" + Num2_split[2]);
                        string will_minus_cool = PlayerPrefs.GetString("Hair_N_" + Now_HairNum + "_cool");
                        string will_minus_cute = PlayerPrefs.GetString("Hair_N_" + Now_HairNum + "_cute");
                        string will_minus_pretty = PlayerPrefs.GetString("Hair_N_" + Now_HairNum + "_pretty");
                        string will_minus_sexy = PlayerPrefs.GetString("Hair_N_" + Now_HairNum + "_sexy");


                        PlayerPrefs.SetString("IdolHair" + Num2_split[2], Now_HairID);



                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_cool", (long.Parse(Now_cool) - long.Parse(will_minus_cool)).ToString());
                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_cute", (long.Parse(Now_cute) - long.Parse(will_minus_cute)).ToString());
                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_pretty", (long.Parse(Now_pretty) - long.Parse(will_minus_pretty)).ToString());
                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_sexy", (long.Parse(Now_sexy) - long.Parse(will_minus_sexy)).ToString());

                        //프로듀싱일 때 현재 착용 수치만큼 프로듀싱 수치에서 차감
                        if (this.gameObject.name == "proINVENTORY")
                        {
                            pro_cool = will_minus_cool;
                            pro_cute = will_minus_cute;
                            pro_pretty = will_minus_pretty;
                            pro_sexy = will_minus_sexy;
                            SetProduceDataMinus();
                            
                        }

                    }

                }
                if (!HairPart)
                {
                    SelectedIdol_Clo_N = Num2_split[2];

                    SelectedIdol_CloID = PlayerPrefs.GetString("IdolClo" + Num2_split[2]);

                    if (SelectedIdol_CloID != MainPlayerprefs.BCD_Basic_Clo[int.Parse(Num2_split[2])])
                    {
                        string Now_cool = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_cool");
                        string Now_cute = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_cute");
                        string Now_pretty = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_pretty");
                        string Now_sexy = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_sexy");

                        string Now_CloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(Num2_split[2])];
                        string Now_CloNum = PlayerPrefs.GetString("IdolClo_Number" + Num2_split[2]);
                        string will_minus_cool = PlayerPrefs.GetString("Clo_N_" + Now_CloNum + "_cool");
                        string will_minus_cute = PlayerPrefs.GetString("Clo_N_" + Now_CloNum + "_cute");
                        string will_minus_pretty = PlayerPrefs.GetString("Clo_N_" + Now_CloNum + "_pretty");
                        string will_minus_sexy = PlayerPrefs.GetString("Clo_N_" + Now_CloNum + "_sexy");


                        //착용 코드를 기본 코드로 교체, 착용한 스탯은 차감
                        PlayerPrefs.SetString("IdolClo" + Num2_split[2], Now_CloID);



                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_cool", (long.Parse(Now_cool) - long.Parse(will_minus_cool)).ToString());
                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_cute", (long.Parse(Now_cute) - long.Parse(will_minus_cute)).ToString());
                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_pretty", (long.Parse(Now_pretty) - long.Parse(will_minus_pretty)).ToString());
                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_sexy", (long.Parse(Now_sexy) - long.Parse(will_minus_sexy)).ToString());

                        //프로듀싱일 때 현재 착용 수치만큼 프로듀싱 수치에서 차감
                        if (this.gameObject.name == "proINVENTORY")
                        {
                            pro_cool = will_minus_cool;
                            pro_cute = will_minus_cute;
                            pro_pretty = will_minus_pretty;
                            pro_sexy = will_minus_sexy;
                            SetProduceDataMinus();


                        }

                    }


                }

            }
        }
    }




    /// <summary>
    /// Takes off the hair of the idol in SelectedIdol_Hair_N_cancel: clears its number and New
    /// keys, restores the basic ID and subtracts the stats in MyHair's static Hair_ fields, which
    /// must describe the hair being removed. In producing mode the totals drop by the same amounts,
    /// and MakeZeroCONCEPTpoint then raises any stat at or below 0 to 0 for every idol.
    /// </summary>
    public void Save_Hair_Data_Minus()
    {
        //수치 기존값에서 마이너스
        string Now_cool = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Hair_N_cancel + "_cool");
        string Now_cute = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Hair_N_cancel + "_cute");
        string Now_pretty = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Hair_N_cancel + "_pretty");
        string Now_sexy = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Hair_N_cancel + "_sexy");
        string Basic_HairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(SelectedIdol_Hair_N_cancel)];


        //대기 코드 없애기  
        PlayerPrefs.SetString("IdolHair_Number" + SelectedIdol_Hair_N_cancel, null);
        PlayerPrefs.SetString("NewHair" + SelectedIdol_Hair_N_cancel, null);

        //기본 코드로 돌림
        PlayerPrefs.SetString("IdolHair" + SelectedIdol_Hair_N_cancel, Basic_HairID);
        //착용했던 헤어의 스탯만큼 차감
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_Hair_N_cancel + "_cool", (long.Parse(Now_cool) - long.Parse(MyHair.Hair_cool)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_Hair_N_cancel + "_cute", (long.Parse(Now_cute) - long.Parse(MyHair.Hair_cute)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_Hair_N_cancel + "_pretty", (long.Parse(Now_pretty) - long.Parse(MyHair.Hair_pretty)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_Hair_N_cancel + "_sexy", (long.Parse(Now_sexy) - long.Parse(MyHair.Hair_sexy)).ToString());


        //프로듀싱일 때 현재 착용 수치만큼 프로듀싱 수치에서 차감
        if (this.gameObject.name == "proINVENTORY")
        {
            pro_cool = MyHair.Hair_cool;
            pro_cute = MyHair.Hair_cute;
            pro_pretty = MyHair.Hair_pretty;
            pro_sexy = MyHair.Hair_sexy;
            SetProduceDataMinus();


        }

        Debug.Log("ChangeHAIr");

        //음수가 된 컨셉 포인트를 0으로
        MakeZeroCONCEPTpoint();

    }




    /// <summary>
    /// Puts the selected hair (SelectedHair_ID and MyHair.Hair_Numbers) on the idol in
    /// SelectedIdol_Hair_N and adds MyHair's stats to its totals; in producing mode
    /// SetProduceDataPlus then recomputes the producing totals from all saved stats.
    /// </summary>
    public void Save_Hair_Data_Plus()
    {
        string Now_cool = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Hair_N + "_cool");
        string Now_cute = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Hair_N + "_cute");
        string Now_pretty = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Hair_N + "_pretty");
        string Now_sexy = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Hair_N + "_sexy");

        PlayerPrefs.SetString("IdolHair" + SelectedIdol_Hair_N, SelectedHair_ID);
        PlayerPrefs.SetString("IdolHair_Number" + SelectedIdol_Hair_N, MyHair.Hair_Numbers);

        PlayerPrefs.SetString("NewHair" + SelectedIdol_Hair_N, SelectedHair_ID);
        //착용한 헤어의 스탯만큼 더함
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_Hair_N + "_cool", (long.Parse(Now_cool) + long.Parse(MyHair.Hair_cool)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_Hair_N + "_cute", (long.Parse(Now_cute) + long.Parse(MyHair.Hair_cute)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_Hair_N + "_pretty", (long.Parse(Now_pretty) + long.Parse(MyHair.Hair_pretty)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_Hair_N + "_sexy", (long.Parse(Now_sexy) + long.Parse(MyHair.Hair_sexy)).ToString());

        //프로듀싱 수치 갱신
        if (this.gameObject.name == "proINVENTORY")
        {
            pro_cool = MyHair.Hair_cool;
            pro_cute = MyHair.Hair_cute;
            pro_pretty = MyHair.Hair_pretty;
            pro_sexy = MyHair.Hair_sexy;
            SetProduceDataPlus();
        }
    }

    /// <summary>
    /// Clo counterpart of Save_Hair_Data_Minus for the idol in SelectedIdol_Clo_N_cancel, restoring
    /// the basic Clo ID and subtracting the stats in MyClo's static Clo_ fields before the same
    /// clamp.
    /// </summary>
    public void Save_Clo_Data_Minus()
    {
        //수치 기존값에서 마이너스
        string Now_cool = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Clo_N_cancel + "_cool");
        string Now_cute = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Clo_N_cancel + "_cute");
        string Now_pretty = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Clo_N_cancel + "_pretty");
        string Now_sexy = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Clo_N_cancel + "_sexy");
        //기본 코드로 돌림
        string Basic_ID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(SelectedIdol_Clo_N_cancel)];

        PlayerPrefs.SetString("IdolClo_Number" + SelectedIdol_Clo_N_cancel, null);
        PlayerPrefs.SetString("NewClo" + SelectedIdol_Clo_N_cancel, null);


        PlayerPrefs.SetString("IdolClo" + SelectedIdol_Clo_N_cancel, Basic_ID);
        PlayerPrefs.SetString("IdolClo" + SelectedIdol_Clo_N_cancel, Basic_ID);
        //착용했던 복장의 스탯만큼 차감
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_Clo_N_cancel + "_cool", (long.Parse(Now_cool) - long.Parse(MyClo.Clo_cool)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_Clo_N_cancel + "_cute", (long.Parse(Now_cute) - long.Parse(MyClo.Clo_cute)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_Clo_N_cancel + "_pretty", (long.Parse(Now_pretty) - long.Parse(MyClo.Clo_pretty)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_Clo_N_cancel + "_sexy", (long.Parse(Now_sexy) - long.Parse(MyClo.Clo_sexy)).ToString());


        //수치와 상관없이 현재 착용하고 있던 옷 제거
        //프로듀싱 수치에서 차감
        if (this.gameObject.name == "proINVENTORY")
        {
            pro_cool = MyClo.Clo_cool;
            pro_cute = MyClo.Clo_cute;
            pro_pretty = MyClo.Clo_pretty;
            pro_sexy = MyClo.Clo_sexy;
            SetProduceDataMinus();
        }

        //음수가 된 컨셉 포인트를 0으로
        MakeZeroCONCEPTpoint();
    }




    //이미 장비를 새로 착용한 아이돌들은 차감 스탯을 빼줌
    public void Save_Clo_Data_Minus_AlreadyWear()
    {
        // For every strip member whose saved Clo ID is not the basic one, subtracts the stats in
        // MyClo's static Clo_ fields, the same amounts for each such member, and adjusts the
        // producing totals in producing mode. MakeZeroCONCEPTpoint runs once per affected member.
        foreach (Transform child in SelectParent.transform)
        {
           NowCheckedIdol_Numbers = child.gameObject.name.Split(split_);

            string BasicClo_ID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(NowCheckedIdol_Numbers[2])];
            string nextClo_ID = PlayerPrefs.GetString("IdolClo" + NowCheckedIdol_Numbers[2]);

            if(BasicClo_ID != nextClo_ID)
            {
                //착용했다면
                AlreadyWearIdol_N = int.Parse(NowCheckedIdol_Numbers[2]);

                Debug.Log("Save_Clo_Data_Minus_AlreadyWear" + AlreadyWearIdol_N);

                string Now_cool = PlayerPrefs.GetString("Char_N_" + AlreadyWearIdol_N + "_cool");
                string Now_cute = PlayerPrefs.GetString("Char_N_" + AlreadyWearIdol_N + "_cute");
                string Now_pretty = PlayerPrefs.GetString("Char_N_" + AlreadyWearIdol_N + "_pretty");
                string Now_sexy = PlayerPrefs.GetString("Char_N_" + AlreadyWearIdol_N + "_sexy");

                PlayerPrefs.SetString("Char_N_" + AlreadyWearIdol_N + "_cool", (long.Parse(Now_cool) - long.Parse(MyClo.Clo_cool)).ToString());
                PlayerPrefs.SetString("Char_N_" + AlreadyWearIdol_N + "_cute", (long.Parse(Now_cute) - long.Parse(MyClo.Clo_cute)).ToString());
                PlayerPrefs.SetString("Char_N_" + AlreadyWearIdol_N + "_pretty", (long.Parse(Now_pretty) - long.Parse(MyClo.Clo_pretty)).ToString());
                PlayerPrefs.SetString("Char_N_" + AlreadyWearIdol_N + "_sexy", (long.Parse(Now_sexy) - long.Parse(MyClo.Clo_sexy)).ToString());

                //수치와 상관없이 현재 착용하고 있던 옷 제거
                //프로듀싱 수치에서 차감
                if (this.gameObject.name == "proINVENTORY")
                {
                    pro_cool = MyClo.Clo_cool;
                    pro_cute = MyClo.Clo_cute;
                    pro_pretty = MyClo.Clo_pretty;
                    pro_sexy = MyClo.Clo_sexy;
                    SetProduceDataMinus();
                }


                //음수가 된 컨셉 포인트를 0으로
                MakeZeroCONCEPTpoint();


            }
        }

    }

    /// <summary>
    /// Puts SelectedClo_ID and MyClo.Clo_Numbers on every checked member and adds MyClo's stats to
    /// each; SelectedIdol_Clo_N ends up holding the last checked member's number.
    /// </summary>
    public void Save_Clo_Data_Plus()
    {
        foreach (Transform child in SelectParent.transform)
        {
            //체크 인형에서 착용한 번호, 수치 가져옴
            if (child.GetComponent<Inventory_member>().Check.sprite == child.GetComponent<Inventory_member>().Check_sp[1])
            {
                string[] Num2_split = child.gameObject.name.Split('/');

                //착용한 멤버 숫자 확인 
                SelectedIdol_Clo_N = Num2_split[2];
                Debug.Log("ㅁㅁㅁㅁㅁ" + SelectedIdol_Clo_N + "/" + SelectedClo_ID);

                string Now_cool = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Clo_N + "_cool");
                string Now_cute = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Clo_N + "_cute");
                string Now_pretty = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Clo_N + "_pretty");
                string Now_sexy = PlayerPrefs.GetString("Char_N_" + SelectedIdol_Clo_N + "_sexy");



                PlayerPrefs.SetString("IdolClo" + SelectedIdol_Clo_N, SelectedClo_ID);
                PlayerPrefs.SetString("IdolClo_Number" + SelectedIdol_Clo_N, MyClo.Clo_Numbers);


                PlayerPrefs.SetString("NewClo" + SelectedIdol_Clo_N, SelectedClo_ID);
                //착용한 복장의 스탯만큼 더함
                PlayerPrefs.SetString("Char_N_" + SelectedIdol_Clo_N + "_cool", (long.Parse(Now_cool) + long.Parse(MyClo.Clo_cool)).ToString());
                PlayerPrefs.SetString("Char_N_" + SelectedIdol_Clo_N + "_cute", (long.Parse(Now_cute) + long.Parse(MyClo.Clo_cute)).ToString());
                PlayerPrefs.SetString("Char_N_" + SelectedIdol_Clo_N + "_pretty", (long.Parse(Now_pretty) + long.Parse(MyClo.Clo_pretty)).ToString());
                PlayerPrefs.SetString("Char_N_" + SelectedIdol_Clo_N + "_sexy", (long.Parse(Now_sexy) + long.Parse(MyClo.Clo_sexy)).ToString());

                //프로듀싱 수치 갱신
                if (this.gameObject.name == "proINVENTORY")
                {
                    pro_cool = MyClo.Clo_cool;
                    pro_cute = MyClo.Clo_cute;
                    pro_pretty = MyClo.Clo_pretty;
                    pro_sexy = MyClo.Clo_sexy;
                    SetProduceDataPlus();
                }
            }

        }
    }



    /// <summary>
    /// Sp version of FindSelectIdol: a non-empty saved Sp ID counts as worn, its stats are looked
    /// up through the _Number key and subtracted, and the ID key is written with null. Only the ID
    /// key is rewritten here, so the _Number key keeps the old number.
    /// </summary>
    public void FindSelectSpIdol()
    {
        foreach (Transform child in SelectParent.transform)
        {
            //선택된 멤버를 찾으면
            if (child.GetComponent<Inventory_member>().Check.sprite == child.GetComponent<Inventory_member>().Check_sp[1])
            {

                char Splitchar_num2 = '/';
                string[] Num2_split = child.name.Split(Splitchar_num2);

                if (SHairPart)
                {
                    SelectedIdol_SpHair_N = Num2_split[2];

                    SelectedIdol_SpHairID = PlayerPrefs.GetString("IdolSpHair" + Num2_split[2]);

                    if (SelectedIdol_SpHairID.Length > 0)
                    {
                        string Now_cool = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_cool");
                        string Now_cute = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_cute");
                        string Now_pretty = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_pretty");
                        string Now_sexy = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_sexy");

                        string now_spHairN = PlayerPrefs.GetString("IdolSpHair_Number" + Num2_split[2]);


                        string will_minus_cool = PlayerPrefs.GetString("SHair_N_" + now_spHairN + "_cool");
                        string will_minus_cute = PlayerPrefs.GetString("SHair_N_" + now_spHairN + "_cute");
                        string will_minus_pretty = PlayerPrefs.GetString("SHair_N_" + now_spHairN + "_pretty");
                        string will_minus_sexy = PlayerPrefs.GetString("SHair_N_" + now_spHairN + "_sexy");



                        PlayerPrefs.SetString("IdolSpHair" + Num2_split[2], null);

                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_cool", (long.Parse(Now_cool) - long.Parse(will_minus_cool)).ToString());
                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_cute", (long.Parse(Now_cute) - long.Parse(will_minus_cute)).ToString());
                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_pretty", (long.Parse(Now_pretty) - long.Parse(will_minus_pretty)).ToString());
                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_sexy", (long.Parse(Now_sexy) - long.Parse(will_minus_sexy)).ToString());


                        //프로듀싱일 때 현재 착용 수치만큼 프로듀싱 수치에서 차감
                        if (this.gameObject.name == "proINVENTORY")
                        {
                            pro_cool = will_minus_cool;
                            pro_cute = will_minus_cute;
                            pro_pretty = will_minus_pretty;
                            pro_sexy = will_minus_sexy;
                            SetProduceDataMinus();
                        }

                    }


                }
                if (!SHairPart)
                {
                    SelectedIdol_SpClo_N = Num2_split[2];

                    SelectedIdol_SpCloID = PlayerPrefs.GetString("IdolSpClo" + Num2_split[2]);

                    if (SelectedIdol_SpCloID.Length > 0)
                    {
                        string Now_cool = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_cool");
                        string Now_cute = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_cute");
                        string Now_pretty = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_pretty");
                        string Now_sexy = PlayerPrefs.GetString("Char_N_" + Num2_split[2] + "_sexy");


                        string now_spCloN = PlayerPrefs.GetString("IdolSpClo_Number" + Num2_split[2]);

                        string will_minus_cool = PlayerPrefs.GetString("SClo_N_" + now_spCloN + "_cool");
                        string will_minus_cute = PlayerPrefs.GetString("SClo_N_" + now_spCloN + "_cute");
                        string will_minus_pretty = PlayerPrefs.GetString("SClo_N_" + now_spCloN + "_pretty");
                        string will_minus_sexy = PlayerPrefs.GetString("SClo_N_" + now_spCloN + "_sexy");



                        PlayerPrefs.SetString("IdolSpClo" + Num2_split[2], null);

                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_cool", (long.Parse(Now_cool) - long.Parse(will_minus_cool)).ToString());
                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_cute", (long.Parse(Now_cute) - long.Parse(will_minus_cute)).ToString());
                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_pretty", (long.Parse(Now_pretty) - long.Parse(will_minus_pretty)).ToString());
                        PlayerPrefs.SetString("Char_N_" + Num2_split[2] + "_sexy", (long.Parse(Now_sexy) - long.Parse(will_minus_sexy)).ToString());

                        //프로듀싱일 때 현재 착용 수치만큼 프로듀싱 수치에서 차감
                        if (this.gameObject.name == "proINVENTORY")
                        {
                            pro_cool = will_minus_cool;
                            pro_cute = will_minus_cute;
                            pro_pretty = will_minus_pretty;
                            pro_sexy = will_minus_sexy;
                            SetProduceDataMinus();
                        }
                    }

                }

            }
        }
    }




    //특수 헤어 또는 의상 저장하기(착용해제는 Minus)
    public void Save_SpHair_Data_Plus()
    {
        // Puts the selected Sp hair (SelectedSpHair_ID and SpMyHair.Hair_Numbers) on the idol in
        // SelectedIdol_SpHair_N and adds SpMyHair's stats to its totals.
        string Now_cool = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpHair_N + "_cool");
        string Now_cute = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpHair_N + "_cute");
        string Now_pretty = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpHair_N + "_pretty");
        string Now_sexy = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpHair_N + "_sexy");




        PlayerPrefs.SetString("IdolSpHair" + SelectedIdol_SpHair_N, SelectedSpHair_ID);
        PlayerPrefs.SetString("IdolSpHair_Number" + SelectedIdol_SpHair_N, SpMyHair.Hair_Numbers);

        PlayerPrefs.SetString("NewSpHair" + SelectedIdol_SpHair_N, SelectedSpHair_ID);
        //착용한 특수헤어의 스탯만큼 더함
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpHair_N + "_cool", (long.Parse(Now_cool) + long.Parse(SpMyHair.Hair_cool)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpHair_N + "_cute", (long.Parse(Now_cute) + long.Parse(SpMyHair.Hair_cute)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpHair_N + "_pretty", (long.Parse(Now_pretty) + long.Parse(SpMyHair.Hair_pretty)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpHair_N + "_sexy", (long.Parse(Now_sexy) + long.Parse(SpMyHair.Hair_sexy)).ToString());


        //프로듀싱 수치 갱신
        if (this.gameObject.name == "proINVENTORY")
        {
            pro_cool = SpMyHair.Hair_cool;
            pro_cute = SpMyHair.Hair_cute;
            pro_pretty = SpMyHair.Hair_pretty;
            pro_sexy = SpMyHair.Hair_sexy;
            SetProduceDataPlus();
        }



    }

    /// <summary>
    /// Writes all three Sp hair keys of the cancelled idol with null, subtracts SpMyHair's stats,
    /// adjusts the producing totals in producing mode and then clamps negative stats like the other
    /// Minus methods.
    /// </summary>
    public void Save_SpHair_Data_Minus()
    {
        //수치 기존값에서 마이너스
        string Now_cool = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpHair_N_cancel + "_cool");
        string Now_cute = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpHair_N_cancel + "_cute");
        string Now_pretty = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpHair_N_cancel + "_pretty");
        string Now_sexy = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpHair_N_cancel + "_sexy");


        PlayerPrefs.SetString("IdolSpHair_Number" + SelectedIdol_SpHair_N_cancel, null);
        PlayerPrefs.SetString("NewSpHair" + SelectedIdol_SpHair_N_cancel, null);

        PlayerPrefs.SetString("IdolSpHair" + SelectedIdol_SpHair_N_cancel, null);

        string Now_HairID = PlayerPrefs.GetString("IdolSpHair" + SelectedIdol_SpHair_N_cancel);






        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpHair_N_cancel + "_cool", (long.Parse(Now_cool) - long.Parse(SpMyHair.Hair_cool)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpHair_N_cancel + "_cute", (long.Parse(Now_cute) - long.Parse(SpMyHair.Hair_cute)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpHair_N_cancel + "_pretty", (long.Parse(Now_pretty) - long.Parse(SpMyHair.Hair_pretty)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpHair_N_cancel + "_sexy", (long.Parse(Now_sexy) - long.Parse(SpMyHair.Hair_sexy)).ToString());

        //프로듀싱 수치에서 차감
        if (this.gameObject.name == "proINVENTORY")
        {
            pro_cool = SpMyHair.Hair_cool;
            pro_cute = SpMyHair.Hair_cute;
            pro_pretty = SpMyHair.Hair_pretty;
            pro_sexy = SpMyHair.Hair_sexy;
            SetProduceDataMinus();
        }


        //음수가 된 컨셉 포인트를 0으로
        MakeZeroCONCEPTpoint();
    }







    /// <summary>
    /// Sp Clo counterpart of Save_SpHair_Data_Minus, using SelectedIdol_SpClo_N_cancel and
    /// SpMyClo's stats.
    /// </summary>
    public void Save_SpClo_Data_Minus()
    {
        //수치 기존값에서 마이너스
        string Now_cool = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpClo_N_cancel + "_cool");
        string Now_cute = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpClo_N_cancel + "_cute");
        string Now_pretty = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpClo_N_cancel + "_pretty");
        string Now_sexy = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpClo_N_cancel + "_sexy");



        PlayerPrefs.SetString("IdolSpClo_Number" + SelectedIdol_SpClo_N_cancel, null);
        PlayerPrefs.SetString("NewSpClo" + SelectedIdol_SpClo_N_cancel, null);

        PlayerPrefs.SetString("IdolSpClo" + SelectedIdol_SpClo_N_cancel, null);

        string Now_CloID = PlayerPrefs.GetString("IdolSpClo" + SelectedIdol_SpClo_N_cancel);






        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpClo_N_cancel + "_cool", (long.Parse(Now_cool) - long.Parse(SpMyClo.Clo_cool)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpClo_N_cancel + "_cute", (long.Parse(Now_cute) - long.Parse(SpMyClo.Clo_cute)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpClo_N_cancel + "_pretty", (long.Parse(Now_pretty) - long.Parse(SpMyClo.Clo_pretty)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpClo_N_cancel + "_sexy", (long.Parse(Now_sexy) - long.Parse(SpMyClo.Clo_sexy)).ToString());

        //프로듀싱 수치에서 차감
        if (this.gameObject.name == "proINVENTORY")
        {
            pro_cool = SpMyClo.Clo_cool;
            pro_cute = SpMyClo.Clo_cute;
            pro_pretty = SpMyClo.Clo_pretty;
            pro_sexy = SpMyClo.Clo_sexy;
            SetProduceDataMinus();
        }


        //음수가 된 컨셉 포인트를 0으로
        MakeZeroCONCEPTpoint();
    }


    /// <summary>
    /// Sp Clo counterpart of Save_SpHair_Data_Plus, writing SelectedSpClo_ID and
    /// SpMyClo.Clo_Numbers and adding SpMyClo's stats.
    /// </summary>
    public void Save_SpClo_Data_Plus()
    {
        string Now_cool = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpClo_N + "_cool");
        string Now_cute = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpClo_N + "_cute");
        string Now_pretty = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpClo_N + "_pretty");
        string Now_sexy = PlayerPrefs.GetString("Char_N_" + SelectedIdol_SpClo_N + "_sexy");


        PlayerPrefs.SetString("IdolSpClo" + SelectedIdol_SpClo_N, SelectedSpClo_ID);
        PlayerPrefs.SetString("IdolSpClo_Number" + SelectedIdol_SpClo_N, SpMyClo.Clo_Numbers);

        PlayerPrefs.SetString("NewSpClo" + SelectedIdol_SpClo_N, SelectedSpClo_ID);

        string Now_CloID = PlayerPrefs.GetString("IdolSpClo" + SelectedIdol_SpClo_N);
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpClo_N + "_cool", (long.Parse(Now_cool) + long.Parse(SpMyClo.Clo_cool)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpClo_N + "_cute", (long.Parse(Now_cute) + long.Parse(SpMyClo.Clo_cute)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpClo_N + "_pretty", (long.Parse(Now_pretty) + long.Parse(SpMyClo.Clo_pretty)).ToString());
        PlayerPrefs.SetString("Char_N_" + SelectedIdol_SpClo_N + "_sexy", (long.Parse(Now_sexy) + long.Parse(SpMyClo.Clo_sexy)).ToString());

        //프로듀싱 수치 갱신
        if (this.gameObject.name == "proINVENTORY")
        {
            pro_cool = SpMyClo.Clo_cool;
            pro_cute = SpMyClo.Clo_cute;
            pro_pretty = SpMyClo.Clo_pretty;
            pro_sexy = SpMyClo.Clo_sexy;
            SetProduceDataPlus();
        }

    }

    /// <summary>
    /// Office mode only: enables the scroll view named "inven_scroll" when more than 8 items were
    /// built and disables it otherwise; both branches set the same fixed content size and position.
    /// </summary>
    public void scroll_list_controll()
    {


        if (this.gameObject.name == "INVENTORY(Clone)")
        {
            if (InstantNum > 8)
            {
                GameObject.Find("inven_scroll").GetComponent<ScrollRect>().enabled = true;

                scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(1588.5f, 2960.8f);
                scroll_list.GetComponent<RectTransform>().localPosition = new Vector3(0f, -908.3f, 0f);
            }
            else
            {
                scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(1588.5f, 2960.8f);
                scroll_list.GetComponent<RectTransform>().localPosition = new Vector3(0f, -908.3f, 0f);

                GameObject.Find("inven_scroll").GetComponent<ScrollRect>().enabled = false;
            }


        }
    }

    //코디를 벗었을 때 음수가 된 컨셉 포인트를 0으로 처리
    public void MakeZeroCONCEPTpoint()
    {

        // Walks every group up to NumOfGroups and every member of each, found through the
        // Idol_Member_Numbers_group_index keys, and rewrites any stat at or below 0 as "0": a cool
        // of "-20" becomes "0" while a cute of "15" stays. The local NumofIdols hides the field of
        // the same name, so the field keeps the current group's count. Stats are parsed as int,
        // and a missing stat key gives an empty string that int.Parse rejects.
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");

        for (int i = 0; i < manage_company.NumOfGroups; i++)
        {
            int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + i);
            for (int x = 0; x < NumofIdols; x++)
            {
                string Idol_Member_Numbers = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + x);
                string _cool = PlayerPrefs.GetString("Char_N_" + Idol_Member_Numbers + "_cool");
                string _cute = PlayerPrefs.GetString("Char_N_" + Idol_Member_Numbers + "_cute");
                string _pretty = PlayerPrefs.GetString("Char_N_" + Idol_Member_Numbers + "_pretty");
                string _sexy = PlayerPrefs.GetString("Char_N_" + Idol_Member_Numbers + "_sexy");

                if (int.Parse(_cool) <= 0)
                {
                    PlayerPrefs.SetString("Char_N_" + Idol_Member_Numbers + "_cool", "0");
                }
                if (int.Parse(_cute) <= 0)
                {
                    PlayerPrefs.SetString("Char_N_" + Idol_Member_Numbers + "_cute", "0");
                }
                if (int.Parse(_pretty) <= 0)
                {
                    PlayerPrefs.SetString("Char_N_" + Idol_Member_Numbers + "_pretty", "0");
                }
                if (int.Parse(_sexy) <= 0)
                {
                    PlayerPrefs.SetString("Char_N_" + Idol_Member_Numbers + "_sexy", "0");
                }
            }
        }
    }

    


}
