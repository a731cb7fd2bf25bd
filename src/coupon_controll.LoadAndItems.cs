/*
 * Loads saved coupon and reward flags, closes the coupon window, spawns a result card, writes
 * fixed item stats, and records special hair and clothing results in a saved inventory. Hair and
 * clothing follow the same path. CheckHair or CheckClo reads the saved count and scans the
 * numbered slots for the result number held in Sangin_Item_Box. On a match, PlusHairData or
 * PlusCloData adds stat increments to the stored item. Otherwise ResultNewHair or ResultNewClo
 * appends a slot, bumps the count and sets a NEW flag. State is shared through static fields on
 * Inventory, RandomShop, Sangin_Item_Box and MainPlayerprefs, and through PlayerPrefs keys.
 */
using UnityEngine;

public partial class coupon_controll : MonoBehaviour
{
    /// <summary>
    /// Copies each saved integer into the field of the same name. PlayerPrefs.GetInt returns 0 for
    /// a key that was never written, so on a fresh install every field here ends up 0. Calling this
    /// again re-reads the current saved values and overwrites whatever the fields held.
    /// </summary>
    public void coupon_check_get()
    {
        buff_auto_delet = PlayerPrefs.GetInt("buff_auto_delet");
        buff_speed_delet = PlayerPrefs.GetInt("buff_speed_delet");
        buff_all_delet = PlayerPrefs.GetInt("buff_all_delet");
        buff_ads_delet = PlayerPrefs.GetInt("buff_ads_delet");
        SHAP1000GEM = PlayerPrefs.GetInt("SHAP1000GEM");
        RTEVENTGEM = PlayerPrefs.GetInt("RTEVENTGEM");
        F100event = PlayerPrefs.GetInt("F100event");
        buff_body = PlayerPrefs.GetInt("buff_body");
        buff_speed = PlayerPrefs.GetInt("buff_speed");
        buff_auto = PlayerPrefs.GetInt("buff_auto");
        buff_exp = PlayerPrefs.GetInt("buff_exp");
        buff_income = PlayerPrefs.GetInt("buff_income");
        buff_ads = PlayerPrefs.GetInt("buff_ads");
        buff_pack_1 = PlayerPrefs.GetInt("buff_pack_1");
        test_coupon = PlayerPrefs.GetInt("test_coupon"); // test
        springWALTZ = PlayerPrefs.GetInt("springWALTZ");   //springWALTZ
        FONDUEMARKET = PlayerPrefs.GetInt("FONDUEMARKET");   //FONDUEMARKET
        LIV51 = PlayerPrefs.GetInt("LIV51");
        LIV251 = PlayerPrefs.GetInt("LIV251");
        LIV1251 = PlayerPrefs.GetInt("LIV1251");
        LIV12513 = PlayerPrefs.GetInt("LIV12513");
        LIV125130 = PlayerPrefs.GetInt("LIV125130");
        LIV2513 = PlayerPrefs.GetInt("LIV2513");
        PLIV5112 = PlayerPrefs.GetInt("PLIV5112");
        PLIV251234 = PlayerPrefs.GetInt("PLIV251234");
        PLIV12513455 = PlayerPrefs.GetInt("PLIV12513455");
        ALONE51 = PlayerPrefs.GetInt("ALONE51");
        ALONE251 = PlayerPrefs.GetInt("ALONE251");
        ALONE1251 = PlayerPrefs.GetInt("ALONE1251");
        ALONE7251 = PlayerPrefs.GetInt("ALONE7251");
        ALONE9251 = PlayerPrefs.GetInt("ALONE9251");
        ALONE19251 = PlayerPrefs.GetInt("ALONE19251");
        ALONE75251 = PlayerPrefs.GetInt("ALONE75251");
        ALONE95251 = PlayerPrefs.GetInt("ALONE95251");
        HPMAXRESET = PlayerPrefs.GetInt("HPMAXRESET");
        goodwinter = PlayerPrefs.GetInt("goodwinter");
        lastmonth = PlayerPrefs.GetInt("lastmonth");
        everytimeMI = PlayerPrefs.GetInt("everytimeMI");
        NewItemPackage = PlayerPrefs.GetInt("NewItemPackage");
        PMLOUNSEY = PlayerPrefs.GetInt("PMLOUNSEY");
        GSSETSIX = PlayerPrefs.GetInt("GSSETSIX");
        HOJUN_7 = PlayerPrefs.GetInt("HOJUN_7"); //HOJUN_7
        SSOSORRYBUG = PlayerPrefs.GetInt("SSOSORRYBUG");
        GSSETRA = PlayerPrefs.GetInt("GSSETRA");
        GSSETRBA = PlayerPrefs.GetInt("GSSETRBA");
        GSSETRSsS = PlayerPrefs.GetInt("GSSETRSsS");
        GSSETRSsS3 = PlayerPrefs.GetInt("GSSETRSsS3");
        aa = PlayerPrefs.GetInt("aa");
        CONGRATSDD = PlayerPrefs.GetInt("CONGRATSDD");
        CONGRATSDD0 = PlayerPrefs.GetInt("CONGRATSDD0");
        GSSETRSsSPP = PlayerPrefs.GetInt("GSSETRSsSPP");
        THANKTARA = PlayerPrefs.GetInt("THANKTARA");
        thankyousomuch = PlayerPrefs.GetInt("thankyousomuch");
        FIXITEM = PlayerPrefs.GetInt("FIXITEM");

        asDestroy = PlayerPrefs.GetInt("asDestroy");
        csDestroy = PlayerPrefs.GetInt("csDestroy");
        sDestroy = PlayerPrefs.GetInt("sDestroy");
        checkintreset = PlayerPrefs.GetInt("checkintreset");

        asDestroyAG = PlayerPrefs.GetInt("asDestroyAG");
        csDestroyAG = PlayerPrefs.GetInt("csDestroyAG");
        sDestroyAG = PlayerPrefs.GetInt("sDestroyAG");
        checkintresetAG = PlayerPrefs.GetInt("checkintresetAG");

        // Fifteen f_ keys and, below, fifteen m_ keys, indexed 0 through 14; each key string
        // matches its field name.
        f_0 = PlayerPrefs.GetInt("f_0");
        f_1 = PlayerPrefs.GetInt("f_1");
        f_2 = PlayerPrefs.GetInt("f_2");
        f_3 = PlayerPrefs.GetInt("f_3");
        f_4 = PlayerPrefs.GetInt("f_4");
        f_5 = PlayerPrefs.GetInt("f_5");
        f_6 = PlayerPrefs.GetInt("f_6");
        f_7 = PlayerPrefs.GetInt("f_7");
        f_8 = PlayerPrefs.GetInt("f_8");
        f_9 = PlayerPrefs.GetInt("f_9");

        f_10 = PlayerPrefs.GetInt("f_10");
        f_11 = PlayerPrefs.GetInt("f_11");
        f_12 = PlayerPrefs.GetInt("f_12");
        f_13 = PlayerPrefs.GetInt("f_13");
        f_14 = PlayerPrefs.GetInt("f_14");

        m_0 = PlayerPrefs.GetInt("m_0");
        m_1 = PlayerPrefs.GetInt("m_1");
        m_2 = PlayerPrefs.GetInt("m_2");
        m_3 = PlayerPrefs.GetInt("m_3");
        m_4 = PlayerPrefs.GetInt("m_4");
        m_5 = PlayerPrefs.GetInt("m_5");
        m_6 = PlayerPrefs.GetInt("m_6");
        m_7 = PlayerPrefs.GetInt("m_7");
        m_8 = PlayerPrefs.GetInt("m_8");
        m_9 = PlayerPrefs.GetInt("m_9");

        m_10 = PlayerPrefs.GetInt("m_10");
        m_11 = PlayerPrefs.GetInt("m_11");
        m_12 = PlayerPrefs.GetInt("m_12");
        m_13 = PlayerPrefs.GetInt("m_13");
        m_14 = PlayerPrefs.GetInt("m_14");

        FP_I = PlayerPrefs.GetInt("FP_I");
        Theme_G = PlayerPrefs.GetInt("Theme_G");
        Theme_B = PlayerPrefs.GetInt("Theme_B");

        Black_th_g = PlayerPrefs.GetInt("Black_th_g");
        Black_th_b = PlayerPrefs.GetInt("Black_th_b");
        Yellow_th_g = PlayerPrefs.GetInt("Yellow_th_g");
        Yellow_th_b = PlayerPrefs.GetInt("Yellow_th_b");
        Blue_th_g = PlayerPrefs.GetInt("Blue_th_g");
        Blue_th_b = PlayerPrefs.GetInt("Blue_th_b");

        STARTER1 = PlayerPrefs.GetInt("STARTER1");
        STARTER2 = PlayerPrefs.GetInt("STARTER2");
        STARTER3 = PlayerPrefs.GetInt("STARTER3");

        NorvenoHead = PlayerPrefs.GetInt("NorvenoHead");
        AllMaxP = PlayerPrefs.GetInt("AllMaxP");

        geTAranK = PlayerPrefs.GetInt("geTAranK");
        geTBranK = PlayerPrefs.GetInt("geTBranK");
        geTCranK = PlayerPrefs.GetInt("geTCranK");

        SpCouponWG = PlayerPrefs.GetInt("SpCouponWG");
        // The key here ends in an underscore that the field name lacks, so code writing this flag
        // must use "GETTOPICEWG1_" exactly.
        GETTOPICEWG1 = PlayerPrefs.GetInt("GETTOPICEWG1_");

        // Two groups of four, BM_0..BM_3 and BM_1_0..BM_1_3, read the same way as the groups
        // above.
        BM_0 = PlayerPrefs.GetInt("BM_0");
        BM_1 = PlayerPrefs.GetInt("BM_1");
        BM_2 = PlayerPrefs.GetInt("BM_2");
        BM_3 = PlayerPrefs.GetInt("BM_3");

        BM_1_0 = PlayerPrefs.GetInt("BM_1_0");
        BM_1_1 = PlayerPrefs.GetInt("BM_1_1");
        BM_1_2 = PlayerPrefs.GetInt("BM_1_2");
        BM_1_3 = PlayerPrefs.GetInt("BM_1_3");


        Skin_0 = PlayerPrefs.GetInt("Skin_0");
        Skin_1 = PlayerPrefs.GetInt("Skin_1");
        Skin_2 = PlayerPrefs.GetInt("Skin_2");
        Skin_3 = PlayerPrefs.GetInt("Skin_3");

        PRESTCHRIST = PlayerPrefs.GetInt("PRESTCHRIST");
        CONTESTGP = PlayerPrefs.GetInt("CONTESTGP");
        CONTESTG1 = PlayerPrefs.GetInt("CONTESTG1");
        CONTESTG2 = PlayerPrefs.GetInt("CONTESTG2");
        CONTESTG3 = PlayerPrefs.GetInt("CONTESTG3");
        CONTESTG31 = PlayerPrefs.GetInt("CONTESTG31");
        CONTESTSLP = PlayerPrefs.GetInt("CONTESTSLP");
        CONTESTSL1 = PlayerPrefs.GetInt("CONTESTSL1");
        CONTESTSL2 = PlayerPrefs.GetInt("CONTESTSL2");
        CONTESTSL3 = PlayerPrefs.GetInt("CONTESTSL3");
        CONTESTSL31 = PlayerPrefs.GetInt("CONTESTSL31");
        CONTESTSLNEWA = PlayerPrefs.GetInt("CONTESTSLNEWA");
        CONTESTSLNEWB = PlayerPrefs.GetInt("CONTESTSLNEWB");
        CONTESTSLNEW0 = PlayerPrefs.GetInt("CONTESTSLNEW0");
        CONTESTSLNEWC = PlayerPrefs.GetInt("CONTESTSLNEWC");
        JIASOLOAHAIRMA = PlayerPrefs.GetInt("JIASOLOAHAIRMA");
        JIASOLOAHAIRMB = PlayerPrefs.GetInt("JIASOLOAHAIRMB");
        JIASOLOAHAIRMC = PlayerPrefs.GetInt("JIASOLOAHAIRMC");
        JIASOLOAHAIRMD = PlayerPrefs.GetInt("JIASOLOAHAIRMD");
        JIASOLOAHAIRME = PlayerPrefs.GetInt("JIASOLOAHAIRME");
        JIASOLOACLOMA = PlayerPrefs.GetInt("JIASOLOACLOMA");
        JIASOLOACLOMB = PlayerPrefs.GetInt("JIASOLOACLOMB");
        JIASOLOACLOMC = PlayerPrefs.GetInt("JIASOLOACLOMC");
        JIASOLOACLOMD = PlayerPrefs.GetInt("JIASOLOACLOMD");
        JIASOLOACLOME = PlayerPrefs.GetInt("JIASOLOACLOME");
        JIASOLOAHAIRWA = PlayerPrefs.GetInt("JIASOLOAHAIRWA");
        JIASOLOAHAIRWB = PlayerPrefs.GetInt("JIASOLOAHAIRWB");
        JIASOLOAHAIRWC = PlayerPrefs.GetInt("JIASOLOAHAIRWC");
        JIASOLOAHAIRWD = PlayerPrefs.GetInt("JIASOLOAHAIRWD");
        JIASOLOAHAIRWE = PlayerPrefs.GetInt("JIASOLOAHAIRWE");
        JIASOLOACLOWA = PlayerPrefs.GetInt("JIASOLOACLOWA");
        JIASOLOACLOWB = PlayerPrefs.GetInt("JIASOLOACLOWB");
        JIASOLOACLOWC = PlayerPrefs.GetInt("JIASOLOACLOWC");
        JIASOLOACLOWD = PlayerPrefs.GetInt("JIASOLOACLOWD");
        JIASOLOACLOWE = PlayerPrefs.GetInt("JIASOLOACLOWE");

        CONTEST_25 = PlayerPrefs.GetInt("CONTEST_25");
        CONTEST_10 = PlayerPrefs.GetInt("CONTEST_10");
        CONTEST_5 = PlayerPrefs.GetInt("CONTEST_5");
        CONTEST_2 = PlayerPrefs.GetInt("CONTEST_2");

        PIGGgoldenYear = PlayerPrefs.GetInt("PIGGgoldenYear");
        // animal hair

        ANIMALHAIR_0 = PlayerPrefs.GetInt("ANIMALHAIR_0");
        // Ten ANIMALHAIR_ keys and ten ANIMALCLO_ keys, each indexed 0 through 9.
        ANIMALHAIR_1 = PlayerPrefs.GetInt("ANIMALHAIR_1");
        ANIMALHAIR_2 = PlayerPrefs.GetInt("ANIMALHAIR_2");
        ANIMALHAIR_3 = PlayerPrefs.GetInt("ANIMALHAIR_3");
        ANIMALHAIR_4 = PlayerPrefs.GetInt("ANIMALHAIR_4");
        ANIMALHAIR_5 = PlayerPrefs.GetInt("ANIMALHAIR_5");
        ANIMALHAIR_6 = PlayerPrefs.GetInt("ANIMALHAIR_6");
        ANIMALHAIR_7 = PlayerPrefs.GetInt("ANIMALHAIR_7");
        ANIMALHAIR_8 = PlayerPrefs.GetInt("ANIMALHAIR_8");
        ANIMALHAIR_9 = PlayerPrefs.GetInt("ANIMALHAIR_9");

        ANIMALCLO_0 = PlayerPrefs.GetInt("ANIMALCLO_0");
        ANIMALCLO_1 = PlayerPrefs.GetInt("ANIMALCLO_1");
        ANIMALCLO_2 = PlayerPrefs.GetInt("ANIMALCLO_2");
        ANIMALCLO_3 = PlayerPrefs.GetInt("ANIMALCLO_3");
        ANIMALCLO_4 = PlayerPrefs.GetInt("ANIMALCLO_4");
        ANIMALCLO_5 = PlayerPrefs.GetInt("ANIMALCLO_5");
        ANIMALCLO_6 = PlayerPrefs.GetInt("ANIMALCLO_6");
        ANIMALCLO_7 = PlayerPrefs.GetInt("ANIMALCLO_7");
        ANIMALCLO_8 = PlayerPrefs.GetInt("ANIMALCLO_8");
        ANIMALCLO_9 = PlayerPrefs.GetInt("ANIMALCLO_9");
    }

    /// <summary>
    /// Plays the button sound through audio_controll on the object named BGM_cont, then removes the
    /// coupon window, which Unity names "COUPON(Clone)" when spawned from a prefab. If BGM_cont is
    /// not in the scene, Find returns null and the GetComponent call throws before the window is
    /// destroyed.
    /// </summary>
    public void btn_exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Destroy(GameObject.Find("COUPON(Clone)"));
    }


    /// <summary>
    /// Loads the result-card prefab twice: once only as a template to read its scale, and once to
    /// spawn the live instance.
    /// </summary>
    public void InstantCard()
    {
        //결과 화면의 재료 가져오기
        Card_r = (GameObject)Resources.Load("Prefab/Sangin/SanginResultCard");
        //Card 를 동적으로 생성
        Card = (GameObject)Instantiate(Resources.Load("Prefab/Sangin/SanginResultCard"));
        // SetParent keeps the world transform by default, which changes the card's local scale and
        // position under the new parent. The next two steps reset it to the prefab's local scale
        // and center it on the parent.
        Card.transform.SetParent(GameObject.Find("SETTING(Clone)").transform);
        //Card 사이즈 적용
        Card.transform.localScale = Card_r.transform.localScale;
        //Card 위치 조정 
        Card.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        
    }

    /// <summary>
    /// Writes fixed stat strings for item numbers 239, 244 and 245, overwriting any existing values
    /// on every call. Keys are built by concatenation, so "Clo_N_" + 245 + "_CloID" becomes
    /// "Clo_N_245_CloID". Item 239 gets BHD, Hair, BAD and Clo entries plus hair and clothing IDs;
    /// 244 and 245 get only BAD and Clo entries plus a clothing ID. Values are stored as strings,
    /// so readers have to parse them back to numbers.
    /// </summary>
    public void SetItemsData()
    {
        PlayerPrefs.SetString("BHD_N_" + 239 + "_cool", 0.ToString());
        PlayerPrefs.SetString("BHD_N_" + 239 + "_cute", 0.ToString());
        PlayerPrefs.SetString("BHD_N_" + 239 + "_pretty", 5.ToString());
        PlayerPrefs.SetString("BHD_N_" + 239 + "_sexy", 10.ToString());

        PlayerPrefs.SetString("Hair_N_" + 239 + "_cool", 0.ToString());
        PlayerPrefs.SetString("Hair_N_" + 239 + "_cute", 0.ToString());
        PlayerPrefs.SetString("Hair_N_" + 239 + "_pretty", 5.ToString());
        PlayerPrefs.SetString("Hair_N_" + 239 + "_sexy", 10.ToString());
        PlayerPrefs.SetString("Hair_N_" + 239 + "_HairID", "mh_s_30");

        PlayerPrefs.SetString("BAD_N_" + 239 + "_cool", 0.ToString());
        PlayerPrefs.SetString("BAD_N_" + 239 + "_cute", 0.ToString());
        PlayerPrefs.SetString("BAD_N_" + 239 + "_pretty", 5.ToString());
        PlayerPrefs.SetString("BAD_N_" + 239 + "_sexy", 10.ToString());

        PlayerPrefs.SetString("Clo_N_" + 239 + "_cool", 0.ToString());
        PlayerPrefs.SetString("Clo_N_" + 239 + "_cute", 0.ToString());
        PlayerPrefs.SetString("Clo_N_" + 239 + "_pretty", 5.ToString());
        PlayerPrefs.SetString("Clo_N_" + 239 + "_sexy", 10.ToString());
        PlayerPrefs.SetString("Clo_N_" + 239 + "_CloID", "mc_s_29");

        PlayerPrefs.SetString("BAD_N_" + 244 + "_cool", 0.ToString());
        PlayerPrefs.SetString("BAD_N_" + 244 + "_cute", 0.ToString());
        PlayerPrefs.SetString("BAD_N_" + 244 + "_pretty", 5.ToString());
        PlayerPrefs.SetString("BAD_N_" + 244 + "_sexy", 10.ToString());

        PlayerPrefs.SetString("Clo_N_" + 244 + "_cool", 0.ToString());
        PlayerPrefs.SetString("Clo_N_" + 244 + "_cute", 0.ToString());
        PlayerPrefs.SetString("Clo_N_" + 244 + "_pretty", 5.ToString());
        PlayerPrefs.SetString("Clo_N_" + 244 + "_sexy", 10.ToString());
        PlayerPrefs.SetString("Clo_N_" + 244 + "_CloID", "fc_s_30");

        PlayerPrefs.SetString("BAD_N_" + 245 + "_cool", 5.ToString());
        PlayerPrefs.SetString("BAD_N_" + 245 + "_cute", 0.ToString());
        PlayerPrefs.SetString("BAD_N_" + 245 + "_pretty", 0.ToString());
        PlayerPrefs.SetString("BAD_N_" + 245 + "_sexy", 10.ToString());

        PlayerPrefs.SetString("Clo_N_" + 245 + "_cool", 5.ToString());
        PlayerPrefs.SetString("Clo_N_" + 245 + "_cute", 0.ToString());
        PlayerPrefs.SetString("Clo_N_" + 245 + "_pretty", 0.ToString());
        PlayerPrefs.SetString("Clo_N_" + 245 + "_sexy", 10.ToString());
        PlayerPrefs.SetString("Clo_N_" + 245 + "_CloID", "fc_s_31");
    }


    /// <summary>
    /// Decides whether the current hair result is a duplicate or a new item. Example: count 3 with
    /// slots holding 12, 40 and 7. A result of 40 misses slot 0, matches slot 1, adds stats and
    /// stops, with no append. A result of 99 misses all three, so it is appended as MySHair_3 and
    /// the count becomes 4.
    /// </summary>
    public void CheckHair()
    {
        // The count goes into the static Inventory.NumOfSHair, which ResultNewHair uses as the
        // next free slot index, so it must be read before any append.
        Inventory.NumOfSHair = PlayerPrefs. GetInt("NumOfSHair", 0);

        if (Inventory.NumOfSHair > 0)
        {
            int LoadNum;    //Hair No
            for (int i = 0; i < Inventory.NumOfSHair; i++)
            {
                LoadNum = PlayerPrefs.GetInt("MySHair_"+i);
                if (LoadNum == Sangin_Item_Box.ResultHair_N)
                {
                    // Clearing the flag and breaking at once guarantees it stays false after the
                    // loop, so a duplicate is never also appended.
                    RandomShop.GotoResultSHair = false;
                    PlusHairData();
                    break;
                }
                else
                {
                    // Set on every miss; only the value left after the loop matters, and it is
                    // true only if no slot matched.
                    RandomShop.GotoResultSHair = true;
                }
            }
            if (RandomShop.GotoResultSHair)
            {
                ResultNewHair();
            }
        }
        else
        {
            // With no saved slots there is nothing to scan, so the result is always new.
            RandomShop.GotoResultSHair = true;
            ResultNewHair();
        }
    }


    /// <summary>
    /// Stacks the result onto a hair already owned. It reads the four stored stat strings, adds the
    /// per-stat increments from the MainPlayerprefs.BSHD_ arrays indexed by hair number, and writes
    /// the sums back. Example: stored cool "5" plus BSHD_cool[n] = 3 saves "8". Unity defers
    /// Destroy to the end of the frame, so the stat update below still runs after the window is
    /// queued for removal.
    /// </summary>
    public void PlusHairData()
    {
        string SHair_cool = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cool");
        string SHair_cute = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cute");
        string SHair_pretty = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_pretty");
        string SHair_sexy = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_sexy");
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Destroy(GameObject.Find("COUPON(Clone)"));

        // int.Parse throws FormatException if the stored string is missing (GetString then returns
        // "") or not a number. An out-of-range hair number throws IndexOutOfRangeException on the
        // array lookup.
        result_hair_cool = (int.Parse(SHair_cool) + MainPlayerprefs.BSHD_cool[Sangin_Item_Box.ResultHair_N]).ToString();
        result_hair_cute = (int.Parse(SHair_cute) + MainPlayerprefs.BSHD_cute[Sangin_Item_Box.ResultHair_N]).ToString();
        result_hair_pretty = (int.Parse(SHair_pretty) + MainPlayerprefs.BSHD_pretty[Sangin_Item_Box.ResultHair_N]).ToString();
        result_hair_sexy = (int.Parse(SHair_sexy) + MainPlayerprefs.BSHD_sexy[Sangin_Item_Box.ResultHair_N]).ToString();

        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cool", result_hair_cool);  // Increase the value of the hair you already have
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cute", result_hair_cute);
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_pretty", result_hair_pretty);
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_sexy", result_hair_sexy);
        
    }

    /// <summary>
    /// Marks a NEW hair. It saves NewSpHair as 1 and reads it back, so the NewSHair field and the
    /// stored flag agree.
    /// </summary>
    public void CheckHairType()
    {
        string HairId = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_HairID");
        string[] NewSpID = HairId.Split(sp);
         
        PlayerPrefs.SetInt("NewSpHair", 1);
        NewSHair = PlayerPrefs.GetInt( "NewSpHair" );  // hair NEW sign
    }

    /// <summary>
    /// Appends the result at index equal to the current count, so slots stay zero-based and
    /// contiguous (count 3 writes MySHair_3). Only then does it increment and save the count.
    /// Reversing the order would leave a gap at the old index.
    /// </summary>
    public void ResultNewHair()
    {
        PlayerPrefs.SetInt("MySHair_" + Inventory.NumOfSHair, Sangin_Item_Box.ResultHair_N);

        Inventory.NumOfSHair = Inventory.NumOfSHair + 1;
        PlayerPrefs.SetInt("NumOfSHair", Inventory.NumOfSHair);

        CheckHairType();
    }



    /// <summary>
    /// Same duplicate-or-new scan as CheckHair, using MySClo_ slots, NumOfSClo and
    /// RandomShop.GotoResultSClo.
    /// </summary>
    public void CheckClo()
    {
        Inventory.NumOfSClo = PlayerPrefs.GetInt("NumOfSClo", 0);

        if (Inventory.NumOfSClo > 0)
        {
            int LoadNum;    //Clo No
            for (int i = 0; i < Inventory.NumOfSClo; i++)
            {
                LoadNum = PlayerPrefs.GetInt("MySClo_" + i);
                if (LoadNum == Sangin_Item_Box.ResultClo_N)
                {
                    RandomShop.GotoResultSClo = false;
                    PlusCloData();
                    break;
                }
                else
                {
                    RandomShop.GotoResultSClo = true;
                }
            }
            // True only when no saved slot matched the clothing result.
            if (RandomShop.GotoResultSClo)
            {
                ResultNewClo();
            }
        }
        else
        {
            // An empty clothing inventory always takes the append path.
            RandomShop.GotoResultSClo = true;
            ResultNewClo();
        }
    }


    /// <summary>
    /// Clothing counterpart of PlusHairData, using the BSAD_ arrays for increments. Unlike the hair
    /// version, it neither plays the button sound nor closes the coupon window. The same parse and
    /// index exceptions apply to missing stats or an out-of-range clothing number.
    /// </summary>
    public void PlusCloData()
    {
        string SClo_cool = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_cool");
        string SClo_cute = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_cute");
        string SClo_pretty = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_pretty");
        string SClo_sexy = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_sexy");

        result_clo_cool = (int.Parse(SClo_cool) + MainPlayerprefs.BSAD_cool[Sangin_Item_Box.ResultClo_N]).ToString();
        result_clo_cute = (int.Parse(SClo_cute) + MainPlayerprefs.BSAD_cute[Sangin_Item_Box.ResultClo_N]).ToString();
        result_clo_pretty = (int.Parse(SClo_pretty) + MainPlayerprefs.BSAD_pretty[Sangin_Item_Box.ResultClo_N]).ToString();
        result_clo_sexy = (int.Parse(SClo_sexy) + MainPlayerprefs.BSAD_sexy[Sangin_Item_Box.ResultClo_N]).ToString();

        PlayerPrefs.SetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_cool", result_clo_cool);   // Increase the value of the dress you already have
        PlayerPrefs.SetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_cute", result_clo_cute);
        PlayerPrefs.SetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_pretty", result_clo_pretty);
        PlayerPrefs.SetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_sexy", result_clo_sexy);
        
    }

    /// <summary>
    /// Saves NewSpClo as 1 and reads it back into NewSClo, so the field and the stored NEW flag
    /// agree.
    /// </summary>
    public void CheckCloType()
    {
        string CloId = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_CloID");
        string[] NewSpID = CloId.Split(sp);
        
        PlayerPrefs.SetInt("NewSpClo", 1);
        NewSClo = PlayerPrefs.GetInt("NewSpClo"); // dress NEW sign
    }

    /// <summary>
    /// Appends the clothing result at the slot equal to the current count, then saves count + 1
    /// (count 2 writes MySClo_2 and saves 3). It then sets the NEW flag and raises the inventory
    /// notice; the hair path does not raise the notice.
    /// </summary>
    public void ResultNewClo()
    {
        PlayerPrefs.SetInt("MySClo_" + Inventory.NumOfSClo, Sangin_Item_Box.ResultClo_N);

        Inventory.NumOfSClo = Inventory.NumOfSClo + 1;
        PlayerPrefs.SetInt("NumOfSClo", Inventory.NumOfSClo);

        CheckCloType();
        SetInvenNotice();
    }

    public void SetInvenNotice()
    {
        // Saving first and then reading back leaves RandomShop.S_InvenNotice equal to the stored 1
        // before control passes to _Main_controll.SetInvenNotice.
        PlayerPrefs.SetInt("S_InvenNotice", 1);
        RandomShop.S_InvenNotice = PlayerPrefs.GetInt("S_InvenNotice");
        Debug.Log("SetInvenNotice");

        _Main_controll.SetInvenNotice();
    }
}
