/*
 * Loads and seeds the game's saved state at startup, with Unity PlayerPrefs as the store and XML
 * data from the sibling xmlcont component as the source. Awake runs everything in a fixed order.
 * It may wipe the prefs while keeping owned buffs, loads the XML, reads scalar settings, then
 * either seeds character data from XML (when Tutorial_N is 0) or reads it back from prefs, and
 * finally syncs the hair, clothing and special item tables. Most Set* methods write XML values
 * under string keys and then call a Get* partner, which parses those keys back into the arrays and
 * lists shared with other classes. The character Get methods need SetBCDLength to have sized the
 * arrays for the current language first.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public partial class MainPlayerprefs : MonoBehaviour
{
    /// <summary>
    /// Creates the empty score lists for hair (BHD), clothing (BAD), special hair (BSHD) and
    /// special clothing (BSAD) before any instance runs, so the Get*BasicData methods can Add to
    /// them. Because the lists are static, they and anything added to them outlive any one
    /// MainPlayerprefs instance.
    /// </summary>
    static MainPlayerprefs()
    {
        BHD_cool = new List<int>();
        BHD_cute = new List<int>();
        BHD_pretty = new List<int>();
        BHD_sexy = new List<int>();

        BAD_cool = new List<int>();
        BAD_cute = new List<int>();
        BAD_pretty = new List<int>();
        BAD_sexy = new List<int>();

        BSHD_cool = new List<int>();
        BSHD_cute = new List<int>();
        BSHD_pretty = new List<int>();
        BSHD_sexy = new List<int>();
        BSHD_cool_str = new List<string>();
        BSHD_cute_str = new List<string>();
        BSHD_pretty_str = new List<string>();
        BSHD_sexy_str = new List<string>();

        BSAD_cool = new List<int>();
        BSAD_cute = new List<int>();
        BSAD_pretty = new List<int>();
        BSAD_sexy = new List<int>();
        BSAD_cool_str = new List<string>();
        BSAD_cute_str = new List<string>();
        BSAD_pretty_str = new List<string>();
        BSAD_sexy_str = new List<string>();
    }

    /// <summary>
    /// Unity calls Awake when the object loads, before Start, so everything here runs ahead of any
    /// Start. Order matters throughout: the xmlcont lookup must precede every _xmlcont call, the
    /// optional wipe happens before LoadFile and before any setting is read, and SetBCDLength must
    /// run before any Get that indexes the character arrays.
    /// </summary>
    private void Awake()
    {

        Move_notifi.NowPLACE = 0;

        // LoadingGage rises through 0, 1, 2 and 3, then 4 on the returning path only, then 5 to 8
        // inside the four item Set methods, and each value is pushed to the text through
        // SettingLoadingBAR.
        LoadingGage = 0;
        SettingLoadingBAR();      //로딩바 초기화 

        // GetComponent yields null when no xmlcont is attached to this GameObject, and every later
        // _xmlcont call would then throw, so the component must sit next to this one.
        _xmlcont = GetComponent<xmlcont>();


        // GetInt returns 0 for a missing key, so a fresh install starts with DontEncry at 0.
        DontEncry = PlayerPrefs.GetInt("DontEncry");

        // Tutorial_N 0 selects the first-run path below, which seeds data from XML; any other
        // value is treated as a returning save whose prefs are read back as they are.
        Tutorial_controll.Tutorial_N = PlayerPrefs.GetInt("Tutorial_N");

        LoadingGage = 1;
        SettingLoadingBAR();


        _xmlcont.SaveResourceToFile(); // 리소스를 파일로 변환


        if (Tutorial_controll.Tutorial_N == 0)
        {
            // The buff flags are read into shop_controll first because the DeleteAll calls below
            // erase the store. BUFF_HP is read too, but it takes no part in the conditions and is
            // never written back.
            shop_controll.BUFF_EXP = PlayerPrefs.GetInt("BUFF_EXP");
            shop_controll.BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");
            shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
            shop_controll.BUFF_AUTO = PlayerPrefs.GetInt("BUFF_AUTO");
            shop_controll.BUFF_HP = PlayerPrefs.GetInt("BUFF_HP");
            shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");

            // Each block below tests all five of AUTO, EXP, PROFIT, SPEED and AD for an exact 0 or
            // 1, so at most one block matches. The matching block calls DeleteAll and rewrites
            // only the flags that were 1. A combination without a block, or any flag above 1,
            // matches nothing and leaves the store as it was. In this first block every flag is 0,
            // so the store is wiped and nothing is restored.
            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 0
             && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
            {
                // The wipe resets every key read later in Awake, such as the SavedNumof_* counts
                // and SetNewNames, to its default. That is why the item Set methods later write
                // every XML item on this path.
                PlayerPrefs.DeleteAll();
            }

            // AUTO alone: after the wipe only BUFF_AUTO is stored again. The single-flag blocks
            // that follow do the same for EXP, PROFIT, SPEED and AD.
            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 0
                && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_AUTO", 1);

            }

            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 0
                && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_EXP", 1);
            }

            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 1
                && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            }
            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 0
               && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                // Assigns the value the condition already guaranteed, then writes it back from the
                // field.
                shop_controll.BUFF_SPEED = 1;
                PlayerPrefs.SetInt("BUFF_SPEED", shop_controll.BUFF_SPEED);
            }
            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 0
             && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_AD", 1);
            }

            // Two-flag blocks restore both flags. For example, AUTO 1 and SPEED 1 with the others
            // 0 leaves just BUFF_AUTO and BUFF_SPEED stored.
            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 0
                && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_AUTO", 1);
                PlayerPrefs.SetInt("BUFF_SPEED", 1);
            }
            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 0
                && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_AUTO", 1);
                PlayerPrefs.SetInt("BUFF_EXP", 1);
            }
            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 1
                && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_AUTO", 1);
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            }
            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 0
                && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_AUTO", 1);
                PlayerPrefs.SetInt("BUFF_AD", 1);
            }

            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 1
                && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_EXP", 1);
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            }
            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 0
                && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_EXP", 1);
                PlayerPrefs.SetInt("BUFF_SPEED", 1);
            }
            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 0
              && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_EXP", 1);
                PlayerPrefs.SetInt("BUFF_AD", 1);
            }

            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 1
                        && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
                PlayerPrefs.SetInt("BUFF_SPEED", 1);
            }

            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 1
            && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
                PlayerPrefs.SetInt("BUFF_AD", 1);
            }

            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 0
            && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 1)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_SPEED", 1);
                PlayerPrefs.SetInt("BUFF_AD", 1);
            }

            // Three-flag blocks follow the same rule: wipe, then set each flag that was 1 back to
            // 1.
            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 1
            && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_AUTO", 1);
                PlayerPrefs.SetInt("BUFF_EXP", 1);
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            }

            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 0
            && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_AUTO", 1);
                PlayerPrefs.SetInt("BUFF_EXP", 1);
                PlayerPrefs.SetInt("BUFF_SPEED", 1);
            }

            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 0
         && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
            {
                PlayerPrefs.DeleteAll();

                PlayerPrefs.SetInt("BUFF_AUTO", 1);
                PlayerPrefs.SetInt("BUFF_EXP", 1);
                PlayerPrefs.SetInt("BUFF_AD", 1);
            }

            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 1
                && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_AUTO", 1);
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
                PlayerPrefs.SetInt("BUFF_SPEED", 1);
            }

            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 1
             && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_AUTO", 1);
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
                PlayerPrefs.SetInt("BUFF_AD", 1);
            }
            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 0
           && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 1)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_AUTO", 1);
                PlayerPrefs.SetInt("BUFF_SPEED", 1);
                PlayerPrefs.SetInt("BUFF_AD", 1);
            }

            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 1
                && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_EXP", 1);
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
                PlayerPrefs.SetInt("BUFF_SPEED", 1);
            }

            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 1
             && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_EXP", 1);
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
                PlayerPrefs.SetInt("BUFF_AD", 1);
            }

            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 1
           && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 1)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
                PlayerPrefs.SetInt("BUFF_SPEED", 1);
                PlayerPrefs.SetInt("BUFF_AD", 1);
            }

            // Four-flag blocks: only the one flag that was 0 is absent after the wipe.
            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 1
          && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_AUTO", 1);
                PlayerPrefs.SetInt("BUFF_EXP", 1);
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
                PlayerPrefs.SetInt("BUFF_SPEED", 1);
            }

            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 1
        && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_AUTO", 1);
                PlayerPrefs.SetInt("BUFF_EXP", 1);
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
                PlayerPrefs.SetInt("BUFF_AD", 1);
            }

            if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 1
         && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 1)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_SPEED", 1);
                PlayerPrefs.SetInt("BUFF_EXP", 1);
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
                PlayerPrefs.SetInt("BUFF_AD", 1);
            }

            // All five flags are set, so the store is wiped and all five are restored. Each flag
            // is a separate key, so the order of the writes has no effect.
            if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 1
         && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 1)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("BUFF_PROFIT", 1);
                PlayerPrefs.SetInt("BUFF_AUTO", 1);
                PlayerPrefs.SetInt("BUFF_SPEED", 1);
                PlayerPrefs.SetInt("BUFF_AD", 1);
                PlayerPrefs.SetInt("BUFF_EXP", 1);
            }


            // DontEncry is written before LoadFile and read back afterwards, so the field ends up
            // holding whatever value the store has once LoadFile returns.
            PlayerPrefs.SetInt("DontEncry", 1);

            _xmlcont.LoadFile();

            DontEncry = PlayerPrefs.GetInt("DontEncry");
        }
        else
        {
            if (DontEncry == 0) //암호화 처리가 되지 않았을때 
            {
                PlayerPrefs.SetInt("DontEncry", 1);
            }
            // LoadFile runs on both paths. On this one the store was not wiped first, and the
            // DontEncry field keeps the value read at the top of Awake even when the stored flag
            // was just set to 1.
            _xmlcont.LoadFile();
        }




        LoadingGage = 2;
        SettingLoadingBAR();      //로딩바 초기화 

        Trainee_select.MadeFirstGroup = PlayerPrefs.GetInt("MadeFirstGroup"); //트레이니 리스트 선택의 그룹에 몇명선택했는지
        // Start is called directly rather than left for Unity, so its work is done at this point
        // in Awake. GameObject.Find returns null if no active object named Text_cont exists, and
        // the call would then throw.
        GameObject.Find("Text_cont").GetComponent<text_controll>().Start(); // 주제들의 수치를 불러옴



        // Missing keys fall back to the second argument where one is given: 30 for TraineeMaxint,
        // 1 group, 5 members per group and 0 special items. Reads without one default to 0 or an
        // empty string.
        manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);
        // Topics 0, 18, 29 and 30 are marked as 1 and placed in list slots 0 to 3 on every launch,
        // overwriting whatever those keys held.
        PlayerPrefs.SetInt("Topic_" + 0, 1);
        PlayerPrefs.SetInt("Topic_" + 18, 1);
        PlayerPrefs.SetInt("Topic_" + 29, 1);
        PlayerPrefs.SetInt("Topic_" + 30, 1);


        PlayerPrefs.SetInt("TopicList_" + 0, 0);
        PlayerPrefs.SetInt("TopicList_" + 1, 18);
        PlayerPrefs.SetInt("TopicList_" + 2, 29);
        PlayerPrefs.SetInt("TopicList_" + 3, 30);

        Company_controll.Company_Exp = PlayerPrefs.GetInt("Company_Exp");
        Company_controll.Company_Lv = PlayerPrefs.GetInt("Company_Lv");
        manage_company.CompanyName = PlayerPrefs.GetString("CompanyName");

        manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees");

        manage_company.Group_N_limit = PlayerPrefs.GetInt("Group_N_limit");
        manage_company.NumOfGroups = (PlayerPrefs.GetInt("NumOfGroups", 1));


        // NowGroup_N defaults to 0 and the three group slots are read by fixed suffixes _0 to _2;
        // no other group indexes are loaded here.
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N", 0);

        manage_Group.Group_Gender_0 = PlayerPrefs.GetString("Group_Gender_0");
        manage_Group.Group_Gender_1 = PlayerPrefs.GetString("Group_Gender_1");
        manage_Group.Group_Gender_2 = PlayerPrefs.GetString("Group_Gender_2");


        manage_Group.Memeber_N_limit_0 = (PlayerPrefs.GetInt("Memeber_N_limit_0", 5));
        manage_Group.Memeber_N_limit_1 = (PlayerPrefs.GetInt("Memeber_N_limit_1", 5));
        manage_Group.Memeber_N_limit_2 = (PlayerPrefs.GetInt("Memeber_N_limit_2", 5));

        manage_Group.NumofIdols_0 = (PlayerPrefs.GetInt("NumofIdols_0"));
        manage_Group.NumofIdols_1 = PlayerPrefs.GetInt("NumofIdols_1");
        manage_Group.NumofIdols_2 = PlayerPrefs.GetInt("NumofIdols_2");

        Inventory.NumofSpHair = PlayerPrefs.GetInt("NumofSpHair", 0);
        Inventory.NumofSpClo = PlayerPrefs.GetInt("NumofSpClo", 0);



        // The four saved counts tell the item Set methods what is already stored: only XML items
        // numbered at or above a count get written.
        SavedNumof_Hair = PlayerPrefs.GetInt("SavedNumof_Hair", 0);
        SavedNumof_Clo = PlayerPrefs.GetInt("SavedNumof_Clo", 0);

        SavedNumof_SpHair = PlayerPrefs.GetInt("SavedNumof_SpHair", 0);
        SavedNumof_SpClo = PlayerPrefs.GetInt("SavedNumof_SpClo", 0);


        // For a returning save whose counts are still 0, the stored counts are set to 236 for
        // hair, 236 for clothing, 10 for special hair and 10 for special clothing. Only items
        // numbered from those values up are then copied from XML.
        if (Tutorial_controll.Tutorial_N != 0)
        {


            if (SavedNumof_Hair == 0)
            {
                PlayerPrefs.SetInt("SavedNumof_Hair", 236);

            }


            if (SavedNumof_Clo == 0)
            {
                PlayerPrefs.SetInt("SavedNumof_Clo", 236);
            }


            if (SavedNumof_SpHair == 0)
            {
                PlayerPrefs.SetInt("SavedNumof_SpHair", 10);
            }

            if (SavedNumof_SpClo == 0)
            {
                PlayerPrefs.SetInt("SavedNumof_SpClo", 10);
            }



        }



        Debug.Log(SavedNumof_Hair + "/" + SavedNumof_Clo + "/" + SavedNumof_SpHair + "/" + SavedNumof_SpHair);

        // These are read again so that the fields pick up the defaults stored just above. On the
        // first-run path they read whatever the wipe left, which is 0 when a wipe block matched.
        SavedNumof_Hair = PlayerPrefs.GetInt("SavedNumof_Hair", 0);
        SavedNumof_Clo = PlayerPrefs.GetInt("SavedNumof_Clo", 0);


        SavedNumof_SpHair = PlayerPrefs.GetInt("SavedNumof_SpHair", 0);//수정되서 바꿔줌
        SavedNumof_SpClo = PlayerPrefs.GetInt("SavedNumof_SpClo", 0);



        LoadingGage = 3;
        SettingLoadingBAR();      //로딩바 초기화 

        //모든 인물 집어 넣기 
        NumOfAllCharacter = 152;

        // First run: concept_count is fixed at 4, the arrays are sized, character data is copied
        // from the trainee XML into prefs and read back, and default training times are written.
        // Returning: the arrays are sized and filled from prefs already stored, and the stored
        // times are read with the speed buff applied.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            PlayerPrefs.SetInt("concept_count", 4);
            SetBCDLength(); //Getting Basic character data in XML file

            SetCharactersBasicData(); //Getting Basic data in XML file

            SetGameDate();
        }//xml파일에서 데이터를 받아 캐릭터에 뿌림
        else
        {
            // SetBCDLength must run before GetCharactersBasicData, because the Get writes into the
            // arrays it allocates and reads the selected language's arrays.
            SetBCDLength(); //Getting Basic character data in XML file
            GetCharactersBasicData();
            GetGameDate();
            // The gauge step 4 is shown only on the returning path; the first-run path goes
            // straight from 3 to 5.
            LoadingGage = 4;
            SettingLoadingBAR();      //로딩바 초기화 
        }

        _xmlcont.LoadResourceFile();  // 리소스로에 있는 파일들을 읽어서 헤어와 옷에 뿌림


        // The item tables run in the order hair, clothing, special hair and special clothing,
        // which sets the loading text to 5, 6, 7 and 8 in turn.
        SetHairBasicData(); //Getting Basic hair data in XML file
        SetCloBasicData(); //Getting Basic clo  data in XML file


        SetSpHairBasicData(); //Getting Basic hair data in XML file
        SetSpCloBasicData(); //Getting Basic clo data in XML file

        // Besides filling the score lists, each of these Get calls stores SavedNumof_* as the
        // current XML item count. The next launch therefore writes only items numbered at or above
        // that count.
        GetHairsBasicData();
        GetCloBasicData();

        GetSPHairsBasicData();
        GetSPCloBasicData();

        shop_controll.playerpref_get_controll(); // 샵 플레이 개임 겟 정보 가져옴 


        // SetNewNames acts as a one-time flag. While it is 0 (a first launch, or after the wipe),
        // the Korean name fields are rewritten from the new-names data and the flag is set to 1,
        // so later launches skip this step.
        SetNewNames = PlayerPrefs.GetInt("SetNewNames", 0);
        if (SetNewNames == 0)
        {
            SetNewNames_BasicData();
            PlayerPrefs.SetInt("SetNewNames", 1);
        }
        string str;
        string str1;
        // Clothing items 295 and 310 have their stored IDs forced to fixed values on every launch.
        // Because this runs after SetCloBasicData, these writes win over anything the clothing XML
        // stored for them.
        str = PlayerPrefs.GetString("Clo_N_" + 295 + "_CloID");
        str1 = PlayerPrefs.GetString("Clo_N_" + 310 + "_CloID");
        if (str != "mc_s_38")
        {
            PlayerPrefs.SetString("Clo_N_" + 295 + "_CloID", "mc_s_38");
        }
        if (str1 != "mc_s_39")
        {
            PlayerPrefs.SetString("Clo_N_" + 310 + "_CloID", "mc_s_39");
        }
    }

    /// <summary>
    /// Writes the raw LoadingGage value with a percent sign, without any scaling, so gauge 6 shows
    /// as "6%".
    /// </summary>
    public void SettingLoadingBAR() //로딩바 퍼센트 
    {
        loading_t.text = string.Format("{0}%", LoadingGage); //로딩 퍼센트 

    } //로딩 퍼센트

    /// <summary>
    /// Writes first-run defaults, 5 for each of the six training times and 10 for ActTime, then
    /// calls GetGameDate so the in-memory values pick them up with the speed buff applied. Calling
    /// it again resets any stored times to these defaults.
    /// </summary>
    public void SetGameDate()
    {
        PlayerPrefs.SetFloat("PracTrain_time", 5);
        PlayerPrefs.SetFloat("RecoTrain_time", 5);
        PlayerPrefs.SetFloat("VeraTrain_time", 5);
        PlayerPrefs.SetFloat("ActTrain_time", 5);
        PlayerPrefs.SetFloat("WriteTrain_time", 5);
        PlayerPrefs.SetFloat("CompTrain_time", 5);

        PlayerPrefs.SetFloat("ActTime", 10);


        GetGameDate();



    }

    /// <summary>
    /// Reads the stored base times into training_controll and IDOLHOME, then shortens each one in
    /// memory only: t becomes t minus t times speed_buff_f. For example, with a base of 5 and
    /// speed_buff_f of 0.2, the time becomes 5 − 1 = 4, and ActTime 10 becomes 8. The stored values
    /// are never changed here, so a second call starts from the base values again and the reduction
    /// does not compound.
    /// </summary>
    public void GetGameDate()
    {
        // BUFF_SPEED is refreshed from the store first. schedule_controll.buff_check runs later
        // and before the subtractions read speed_buff_f, so this order must be kept.
        shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");







        // GetFloat returns 0 for a missing key, so a save without these keys gets zero training
        // times. Only ActTime has a fallback, 10.
        training_controll.PracTrain_time = PlayerPrefs.GetFloat("PracTrain_time");
        training_controll.RecoTrain_time = PlayerPrefs.GetFloat("RecoTrain_time");
        training_controll.VeraTrain_time = PlayerPrefs.GetFloat("VeraTrain_time");
        training_controll.ActTrain_time = PlayerPrefs.GetFloat("ActTrain_time");
        training_controll.WriteTrain_time = PlayerPrefs.GetFloat("WriteTrain_time");
        training_controll.CompTrain_time = PlayerPrefs.GetFloat("CompTrain_time");

        IDOLHOME.ActTime = PlayerPrefs.GetFloat("ActTime", 10);
        schedule_controll.buff_check();
        training_controll.PracTrain_time -= (training_controll.PracTrain_time * schedule_controll.speed_buff_f);
        training_controll.RecoTrain_time -= (training_controll.RecoTrain_time * schedule_controll.speed_buff_f);
        training_controll.VeraTrain_time -= (training_controll.VeraTrain_time * schedule_controll.speed_buff_f);
        training_controll.ActTrain_time -= (training_controll.ActTrain_time * schedule_controll.speed_buff_f);
        training_controll.WriteTrain_time -= (training_controll.WriteTrain_time * schedule_controll.speed_buff_f);
        training_controll.CompTrain_time -= (training_controll.CompTrain_time * schedule_controll.speed_buff_f);
        IDOLHOME.ActTime -= (IDOLHOME.ActTime * schedule_controll.speed_buff_f);


        Debug.Log(" IDOLHOME.ActTime" + IDOLHOME.ActTime);
    }

    /// <summary>
    /// Rewrites each trainee's text fields in prefs from the trainee XML. The Korean name, stage
    /// name, hometown, hobby and speciality are always written, plus the same five fields for the
    /// one language picked by setting_controll.lang_int, "2" to "9". Keys take the form
    /// BCD_N_{Number}_{field}_{suffix}, except the Korean hometown, which has no suffix. Any other
    /// lang_int writes Korean only. The in-memory arrays are not refreshed here; GetNationalInfo
    /// does that.
    /// </summary>
    public void SetNationalInfo()
    {
        _xmlcont.Load_trainee_Xml();
        Debug.Log("SetNationalInfo" + setting_controll.lang_int);
        foreach (XmlNode node in _xmlcont.nodes)
        {
            // Number is used as text inside the keys, while the Get loops build keys from integer
            // indexes. It must therefore be written plainly, e.g. "7" and not "07", or the two
            // sides will use different keys.
            string Number = node.SelectSingleNode("Number").InnerText;


            Debug.Log("SetNationalInfo222");
            // SelectSingleNode returns null when an element is absent, and reading InnerText from
            // it throws, so every node needs every element read for the active language.
            string name = node.SelectSingleNode("name").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_name_kr", name);
            string stagename_kr = node.SelectSingleNode("stagename_kr").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_kr", stagename_kr);
            string hometown = node.SelectSingleNode("hometown").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_hometown", hometown);
            string hobby_kr = node.SelectSingleNode("hobby_kr").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_kr", hobby_kr);
            string speciality_kr = node.SelectSingleNode("speciality_kr").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_kr", speciality_kr);


            // The language tests compare lang_int with distinct strings, so at most one branch
            // runs for each node. The suffixes are eng, port, jp, ch, ch_b, tl, ind and esp.
            if (setting_controll.lang_int == "2")
            {

                string eng_Name = node.SelectSingleNode("eng_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_eng", eng_Name);
                string stage_eng = node.SelectSingleNode("stage_eng").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_eng", stage_eng);
                string hometown_eng = node.SelectSingleNode("hometown_eng").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_eng", hometown_eng);
                string hobby_eng = node.SelectSingleNode("hobby_eng").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_eng", hobby_eng);
                string speciality_eng = node.SelectSingleNode("speciality_eng").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_eng", speciality_eng);
                Debug.Log("name_eng" + eng_Name);
            }

            if (setting_controll.lang_int == "3")
            {

                string pt_Name = node.SelectSingleNode("pt_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_port", pt_Name);
                string stage_port = node.SelectSingleNode("stage_port").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_port", stage_port);
                string hometown_port = node.SelectSingleNode("hometown_port").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_port", hometown_port);
                string hobby_port = node.SelectSingleNode("hobby_port").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_port", hobby_port);
                string speciality_port = node.SelectSingleNode("speciality_port").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_port", speciality_port);

            }
            if (setting_controll.lang_int == "4")
            {

                string jp_Name = node.SelectSingleNode("jp_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_jp", jp_Name);
                string stage_jp = node.SelectSingleNode("stage_jp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_jp", stage_jp);
                string hometown_jp = node.SelectSingleNode("hometown_jp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_jp", hometown_jp);
                string hobby_jp = node.SelectSingleNode("hobby_jp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_jp", hobby_jp);
                string speciality_jp = node.SelectSingleNode("speciality_jp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_jp", speciality_jp);
            }
            if (setting_controll.lang_int == "5")
            {

                string ch_Name = node.SelectSingleNode("ch_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_ch", ch_Name);
                string stage_ch = node.SelectSingleNode("stage_ch").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_ch", stage_ch);
                string hometown_ch = node.SelectSingleNode("hometown_ch").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_ch", hometown_ch);
                string hobby_ch = node.SelectSingleNode("hobby_ch").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_ch", hobby_ch);
                string speciality_ch = node.SelectSingleNode("speciality_ch").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_ch", speciality_ch);
            }
            if (setting_controll.lang_int == "6")
            {

                string ch_b_Name = node.SelectSingleNode("ch_b_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_ch_b", ch_b_Name);
                string stage_ch_b = node.SelectSingleNode("stage_ch_b").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_ch_b", stage_ch_b);
                string hometown_ch_b = node.SelectSingleNode("hometown_ch_b").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_ch_b", hometown_ch_b);
                string hobby_ch_b = node.SelectSingleNode("hobby_ch_b").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_ch_b", hobby_ch_b);
                string speciality_ch_b = node.SelectSingleNode("speciality_ch_b").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_ch_b", speciality_ch_b);
            }
            if (setting_controll.lang_int == "7")
            {

                string tl_Name = node.SelectSingleNode("tl_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_tl", tl_Name);
                string stage_tl = node.SelectSingleNode("stage_tl").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_tl", stage_tl);
                string hometown_tl = node.SelectSingleNode("hometown_tl").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_tl", hometown_tl);
                string hobby_tl = node.SelectSingleNode("hobby_tl").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_tl", hobby_tl);
                string speciality_tl = node.SelectSingleNode("speciality_tl").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_tl", speciality_tl);
            }
            if (setting_controll.lang_int == "8")
            {

                string ind_Name = node.SelectSingleNode("ind_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_ind", ind_Name);
                string stage_ind = node.SelectSingleNode("stage_ind").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_ind", stage_ind);
                string hometown_ind = node.SelectSingleNode("hometown_ind").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_ind", hometown_ind);
                string hobby_ind = node.SelectSingleNode("hobby_ind").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_ind", hobby_ind);
                string speciality_ind = node.SelectSingleNode("speciality_ind").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_ind", speciality_ind);
            }
            if (setting_controll.lang_int == "9")
            {

                string esp_Name = node.SelectSingleNode("esp_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_esp", esp_Name);
                string stage_esp = node.SelectSingleNode("stage_esp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_esp", stage_esp);
                string hometown_esp = node.SelectSingleNode("hometown_esp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_esp", hometown_esp);
                string hobby_esp = node.SelectSingleNode("hobby_esp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_esp", hobby_esp);
                string speciality_esp = node.SelectSingleNode("speciality_esp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_esp", speciality_esp);
            }
        }
    }

    /// <summary>
    /// Reallocates the Korean text arrays and those of the selected language, then fills them from
    /// the keys SetNationalInfo writes. Stage-name arrays are not touched here;
    /// GetCharactersBasicData fills those. Arrays of other languages keep whatever they held
    /// before.
    /// </summary>
    public void GetNationalInfo()
    {
        BCD_name_kr_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
        BCD_home_kr = new string[NumOfAllCharacter];
        BCD_hobby_kr = new string[NumOfAllCharacter];
        BCD_speciality_kr = new string[NumOfAllCharacter];

        // Allocation and the fill loop test the same lang_int, so each array the loop writes to
        // has been created just above, provided lang_int does not change between them.
        if (setting_controll.lang_int == "2")
        {
            BCD_name_eng_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            Debug.Log("ddddddd" + BCD_name_eng_str.Length);
            BCD_home_eng = new string[NumOfAllCharacter];
            BCD_hobby_eng = new string[NumOfAllCharacter];
            BCD_speciality_eng = new string[NumOfAllCharacter];
        }
        if (setting_controll.lang_int == "3")
        {
            BCD_name_port_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_port = new string[NumOfAllCharacter];
            BCD_hobby_port = new string[NumOfAllCharacter];
            BCD_speciality_port = new string[NumOfAllCharacter];
        }
        if (setting_controll.lang_int == "4")
        {
            BCD_name_jp_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_jp = new string[NumOfAllCharacter];
            BCD_hobby_jp = new string[NumOfAllCharacter];
            BCD_speciality_jp = new string[NumOfAllCharacter];
        }

        if (setting_controll.lang_int == "5")
        {
            BCD_name_ch_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_ch = new string[NumOfAllCharacter];
            BCD_hobby_ch = new string[NumOfAllCharacter];
            BCD_speciality_ch = new string[NumOfAllCharacter];
        }
        if (setting_controll.lang_int == "6")
        {
            BCD_name_ch_b_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_ch_b = new string[NumOfAllCharacter];
            BCD_hobby_ch_b = new string[NumOfAllCharacter];
            BCD_speciality_ch_b = new string[NumOfAllCharacter];
        }

        if (setting_controll.lang_int == "7")
        {
            BCD_name_tl_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_tl = new string[NumOfAllCharacter];
            BCD_hobby_tl = new string[NumOfAllCharacter];
            BCD_speciality_tl = new string[NumOfAllCharacter];
        }
        if (setting_controll.lang_int == "8")
        {
            BCD_name_ind_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_ind = new string[NumOfAllCharacter];
            BCD_hobby_ind = new string[NumOfAllCharacter];
            BCD_speciality_ind = new string[NumOfAllCharacter];
        }
        if (setting_controll.lang_int == "9")
        {
            BCD_name_esp_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_esp = new string[NumOfAllCharacter];
            BCD_hobby_esp = new string[NumOfAllCharacter];
            BCD_speciality_esp = new string[NumOfAllCharacter];
        }


        // This reads indexes 0 to 151 whatever the XML contains. Missing keys yield empty strings.
        for (int i = 0; i < NumOfAllCharacter; i++)
        {
            // The Korean hometown key carries no language suffix, unlike the hobby and speciality
            // keys next to it.
            BCD_name_kr_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_kr"); //캐릭터 정보에 있던 이름 
            BCD_home_kr[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown");
            BCD_hobby_kr[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_kr");
            BCD_speciality_kr[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_kr");

            if (setting_controll.lang_int == "2")
            {
                BCD_name_eng_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_eng"); //캐릭터 정보에 있던 이름 

                BCD_home_eng[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_eng");
                BCD_hobby_eng[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_eng");
                BCD_speciality_eng[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_eng");
            }
            if (setting_controll.lang_int == "3")
            {
                BCD_name_port_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_port"); //캐릭터 정보에 있던 이름 
                BCD_home_port[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_port");
                BCD_hobby_port[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_port");
                BCD_speciality_port[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_port");
            }
            if (setting_controll.lang_int == "4")
            {
                BCD_name_jp_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_jp"); //캐릭터 정보에 있던 이름 
                BCD_home_jp[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_jp");
                BCD_hobby_jp[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_jp");
                BCD_speciality_jp[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_jp");
            }
            if (setting_controll.lang_int == "5")
            {
                BCD_name_ch_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_ch"); //캐릭터 정보에 있던 이름 
                BCD_home_ch[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_ch");
                BCD_hobby_ch[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_ch");
                BCD_speciality_ch[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_ch");
            }
            if (setting_controll.lang_int == "6")
            {
                BCD_name_ch_b_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_ch_b"); //캐릭터 정보에 있던 이름 
                BCD_home_ch_b[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_ch_b");
                BCD_hobby_ch_b[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_ch_b");
                BCD_speciality_ch_b[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_ch_b");
            }
            if (setting_controll.lang_int == "7")
            {
                BCD_name_tl_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_tl"); //캐릭터 정보에 있던 이름 
                BCD_home_tl[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_tl");
                BCD_hobby_tl[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_tl");
                BCD_speciality_tl[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_tl");
            }
            if (setting_controll.lang_int == "8")
            {
                BCD_name_ind_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_ind"); //캐릭터 정보에 있던 이름 
                BCD_home_ind[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_ind");
                BCD_hobby_ind[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_ind");
                BCD_speciality_ind[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_ind");
            }
            if (setting_controll.lang_int == "9")
            {
                BCD_name_esp_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_esp"); //캐릭터 정보에 있던 이름 
                BCD_home_esp[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_esp");
                BCD_hobby_esp[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_esp");
                BCD_speciality_esp[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_esp");
            }





        }

    }

    /// <summary>
    /// Calls _xmlcont.SaveNesNames, then copies the Korean name, stage name, hometown, hobby and
    /// speciality of each node in _xmlcont.nodes into prefs, overwriting earlier values. It then
    /// refreshes the arrays through GetCharactersBasicData, which relies on SetBCDLength having
    /// already sized them, as Awake ensures.
    /// </summary>
    public void SetNewNames_BasicData()  //저장되있지 않을 경우 ( 데이터를 받아 캐릭터에 뿌림 )xml 파일에서 데이터를 받을때 다른게 없을 때 
    {

        _xmlcont.SaveNesNames();


        foreach (XmlNode node in _xmlcont.nodes)
        {
            string Number = node.SelectSingleNode("Number").InnerText;

            string name = node.SelectSingleNode("name").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_name_kr", name);
            string stagename_kr = node.SelectSingleNode("stagename_kr").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_kr", stagename_kr);
            string hometown = node.SelectSingleNode("hometown").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_hometown", hometown);
            string hobby_kr = node.SelectSingleNode("hobby_kr").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_kr", hobby_kr);
            string speciality_kr = node.SelectSingleNode("speciality_kr").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_kr", speciality_kr);


        }
        GetCharactersBasicData();
    }

    /// <summary>
    /// Copies every trainee node into prefs and then reads everything back through
    /// GetCharactersBasicData. It runs on the first-run path, after SetBCDLength has called
    /// Load_trainee_Xml and sized the arrays.
    /// </summary>
    public void SetCharactersBasicData()  //저장되있지 않을 경우 ( 데이터를 받아 캐릭터에 뿌림 )xml 파일에서 데이터를 받을때 다른게 없을 때 
    {

        foreach (XmlNode node in _xmlcont.nodes)
        {
            string Number = node.SelectSingleNode("Number").InnerText;

            // Element values are kept as strings. Only HP, HPmax, Passion and age are parsed in
            // this loop, so malformed stats show up only later, when GetCharactersBasicData parses
            // them with long.Parse.
            string age = node.SelectSingleNode("age").InnerText;

            string birthday = node.SelectSingleNode("birthday").InnerText;
            string sing = node.SelectSingleNode("sing").InnerText;
            string dance = node.SelectSingleNode("dance").InnerText;
            string variety = node.SelectSingleNode("variety").InnerText;
            string act = node.SelectSingleNode("act").InnerText;
            string write = node.SelectSingleNode("write").InnerText;
            string comp = node.SelectSingleNode("comp").InnerText;
            string fan = node.SelectSingleNode("fan").InnerText;
            string cool = node.SelectSingleNode("cool").InnerText;
            string cute = node.SelectSingleNode("cute").InnerText;
            string pretty = node.SelectSingleNode("pretty").InnerText;
            string sexy = node.SelectSingleNode("sexy").InnerText;
            string hair = node.SelectSingleNode("BasicHair").InnerText;
            string clo = node.SelectSingleNode("BasicClo").InnerText;

            string HP = node.SelectSingleNode("HP").InnerText;
            string HPmax = node.SelectSingleNode("HPmax").InnerText;
            string Passion = node.SelectSingleNode("Passion").InnerText;





            //name xml파일get
            string name = node.SelectSingleNode("name").InnerText;
            // Korean text is written for every node, and the language blocks below add the
            // selected language only, using the same keys as SetNationalInfo.
            PlayerPrefs.SetString("BCD_N_" + Number + "_name_kr", name);
            string stagename_kr = node.SelectSingleNode("stagename_kr").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_kr", stagename_kr);
            string hometown = node.SelectSingleNode("hometown").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_hometown", hometown);
            string hobby_kr = node.SelectSingleNode("hobby_kr").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_kr", hobby_kr);
            string speciality_kr = node.SelectSingleNode("speciality_kr").InnerText;
            PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_kr", speciality_kr);


            // As in SetNationalInfo, just one of these eight branches can run for a given
            // lang_int.
            if (setting_controll.lang_int == "2")
            {

                string eng_Name = node.SelectSingleNode("eng_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_eng", eng_Name);
                string stage_eng = node.SelectSingleNode("stage_eng").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_eng", stage_eng);
                string hometown_eng = node.SelectSingleNode("hometown_eng").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_eng", hometown_eng);
                string hobby_eng = node.SelectSingleNode("hobby_eng").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_eng", hobby_eng);
                string speciality_eng = node.SelectSingleNode("speciality_eng").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_eng", speciality_eng);

            }

            if (setting_controll.lang_int == "3")
            {

                string pt_Name = node.SelectSingleNode("pt_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_port", pt_Name);
                string stage_port = node.SelectSingleNode("stage_port").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_port", stage_port);
                string hometown_port = node.SelectSingleNode("hometown_port").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_port", hometown_port);
                string hobby_port = node.SelectSingleNode("hobby_port").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_port", hobby_port);
                string speciality_port = node.SelectSingleNode("speciality_port").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_port", speciality_port);

            }
            if (setting_controll.lang_int == "4")
            {

                string jp_Name = node.SelectSingleNode("jp_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_jp", jp_Name);
                string stage_jp = node.SelectSingleNode("stage_jp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_jp", stage_jp);
                string hometown_jp = node.SelectSingleNode("hometown_jp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_jp", hometown_jp);
                string hobby_jp = node.SelectSingleNode("hobby_jp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_jp", hobby_jp);
                string speciality_jp = node.SelectSingleNode("speciality_jp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_jp", speciality_jp);

            }
            if (setting_controll.lang_int == "5")
            {

                string ch_Name = node.SelectSingleNode("ch_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_ch", ch_Name);
                string stage_ch = node.SelectSingleNode("stage_ch").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_ch", stage_ch);
                string hometown_ch = node.SelectSingleNode("hometown_ch").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_ch", hometown_ch);
                string hobby_ch = node.SelectSingleNode("hobby_ch").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_ch", hobby_ch);
                string speciality_ch = node.SelectSingleNode("speciality_ch").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_ch", speciality_ch);
            }

            if (setting_controll.lang_int == "6")
            {

                string ch_b_Name = node.SelectSingleNode("ch_b_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_ch_b", ch_b_Name);
                string stage_ch_b = node.SelectSingleNode("stage_ch_b").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_ch_b", stage_ch_b);
                string hometown_ch_b = node.SelectSingleNode("hometown_ch_b").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_ch_b", hometown_ch_b);
                string hobby_ch_b = node.SelectSingleNode("hobby_ch_b").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_ch_b", hobby_ch_b);
                string speciality_ch_b = node.SelectSingleNode("speciality_ch_b").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_ch_b", speciality_ch_b);
            }

            if (setting_controll.lang_int == "7")
            {

                string tl_Name = node.SelectSingleNode("tl_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_tl", tl_Name);
                string stage_tl = node.SelectSingleNode("stage_tl").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_tl", stage_tl);
                string hometown_tl = node.SelectSingleNode("hometown_tl").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_tl", hometown_tl);
                string hobby_tl = node.SelectSingleNode("hobby_tl").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_tl", hobby_tl);
                string speciality_tl = node.SelectSingleNode("speciality_tl").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_tl", speciality_tl);
            }

            if (setting_controll.lang_int == "8")
            {
                string ind_Name = node.SelectSingleNode("ind_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_ind", ind_Name);
                string stage_ind = node.SelectSingleNode("stage_ind").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_ind", stage_ind);
                string hometown_ind = node.SelectSingleNode("hometown_ind").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_ind", hometown_ind);
                string hobby_ind = node.SelectSingleNode("hobby_ind").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_ind", hobby_ind);
                string speciality_ind = node.SelectSingleNode("speciality_ind").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_ind", speciality_ind);
            }
            if (setting_controll.lang_int == "9")
            {
                string esp_Name = node.SelectSingleNode("esp_Name").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_name_esp", esp_Name);
                string stage_esp = node.SelectSingleNode("stage_esp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_stagename_esp", stage_esp);
                string hometown_esp = node.SelectSingleNode("hometown_esp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hometown_esp", hometown_esp);
                string hobby_esp = node.SelectSingleNode("hobby_esp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_hobby_esp", hobby_esp);
                string speciality_esp = node.SelectSingleNode("speciality_esp").InnerText;
                PlayerPrefs.SetString("BCD_N_" + Number + "_speciality_esp", speciality_esp);
            }


            // Each stat is written twice with the same starting value. The BCD_N_ copy is read
            // back into the BCD arrays, while the Char_N_ copy is a separate key family that this
            // class does not read.
            PlayerPrefs.SetString("BCD_N_" + Number + "_sing", sing);
            PlayerPrefs.SetString("BCD_N_" + Number + "_dance", dance);
            PlayerPrefs.SetString("BCD_N_" + Number + "_variety", variety);
            PlayerPrefs.SetString("BCD_N_" + Number + "_act", act);
            PlayerPrefs.SetString("BCD_N_" + Number + "_write", write);
            PlayerPrefs.SetString("BCD_N_" + Number + "_comp", comp);
            PlayerPrefs.SetString("BCD_N_" + Number + "_cool", cool);
            PlayerPrefs.SetString("BCD_N_" + Number + "_cute", cute);
            PlayerPrefs.SetString("BCD_N_" + Number + "_pretty", pretty);
            PlayerPrefs.SetString("BCD_N_" + Number + "_sexy", sexy);
            PlayerPrefs.SetString("BCD_N_" + Number + "_fan", fan);


            PlayerPrefs.SetString("Char_N_" + Number + "_sing", sing);
            PlayerPrefs.SetString("Char_N_" + Number + "_dance", dance);
            PlayerPrefs.SetString("Char_N_" + Number + "_variety", variety);
            PlayerPrefs.SetString("Char_N_" + Number + "_act", act);
            PlayerPrefs.SetString("Char_N_" + Number + "_write", write);
            PlayerPrefs.SetString("Char_N_" + Number + "_comp", comp);
            PlayerPrefs.SetString("Char_N_" + Number + "_cool", cool);
            PlayerPrefs.SetString("Char_N_" + Number + "_cute", cute);
            PlayerPrefs.SetString("Char_N_" + Number + "_pretty", pretty);
            PlayerPrefs.SetString("Char_N_" + Number + "_sexy", sexy);
            PlayerPrefs.SetString("Char_N_" + Number + "_fan", fan);






            // Default hair and clothing IDs also go to two key families. BCD_N_Hair_ and
            // BCD_N_Clo_ feed BCD_Basic_Hair and BCD_Basic_Clo, and IdolHair and IdolClo start
            // with the same values.
            PlayerPrefs.SetString("BCD_N_Hair_" + Number, hair);
            PlayerPrefs.SetString("BCD_N_Clo_" + Number, clo);



            //캐릭터 헤어 옷 들어갈 곳 
            PlayerPrefs.SetString("IdolHair" + Number, hair);
            PlayerPrefs.SetString("IdolClo" + Number, clo);



            //캐릭터 기초 데이터 Hp Hpmax Passion 
            PlayerPrefs.SetFloat("Me_Idol_HP_" + Number, float.Parse(HP));
            // float.Parse and int.Parse use the current culture and throw on empty or malformed
            // text, so the XML HP, HPmax, Passion and age values must be plain numbers.
            PlayerPrefs.SetFloat("Me_Idol_HPmax_" + Number, float.Parse(HPmax));
            PlayerPrefs.SetFloat("Me_Idol_Passion_" + Number, float.Parse(Passion));




            // Age and birthday are stored under both BCD_N_ and Me_Idol_ keys; only the BCD_N_
            // ones are read back by GetCharactersBasicData.
            PlayerPrefs.SetInt("BCD_N_" + Number + "_age", int.Parse(age));
            PlayerPrefs.SetInt("Me_Idol_age_" + Number, int.Parse(age));

            PlayerPrefs.SetString("BCD_N_" + Number + "_birthday", birthday);
            PlayerPrefs.SetString("Me_Idol_birthday_" + Number, birthday);
        }


        // After the loop, trainee 0 gets a fixed base birthday of 8/26, overriding the XML. Its
        // Me_Idol birthday is set the same way only when the stored value is "0/0", so any other
        // stored value is kept.
        PlayerPrefs.SetString("BCD_N_" + 0 + "_birthday", "8/26");
        string str;
        str = PlayerPrefs.GetString("Me_Idol_birthday_" + 0);
        if (str == "0/0")
        {
            PlayerPrefs.SetString("Me_Idol_birthday_" + 0, "8/26");
        }


        GetCharactersBasicData();
    }

    /// <summary>
    /// Adds the special clothing items not yet stored, then reads the whole table back through
    /// GetSPCloBasicData. The outer check skips the loop when the saved count already reaches the
    /// resource count. Inside it, only nodes numbered at or above SavedNumof_SpClo are written:
    /// with 10 saved and 12 resource entries, nodes 10 and 11 are written and nodes 0 to 9 are left
    /// alone.
    /// </summary>
    public void SetSpCloBasicData() //저장되있지 않을 경우 ( 데이터를 받아 캐릭터에 뿌림 )xml 파일에서 데이터를 받을때 다른게 없을 때 
    {

        LoadingGage = 8;
        SettingLoadingBAR();      //로딩바 초기화 



        _xmlcont.Load_Spclo_Xml();
        if (SavedNumof_SpClo < xmlcont.Resource_NumOfSpClo.Count)
        {
            foreach (XmlNode node in xmlcont.Resource_nodes_Spclo)
            {
                // Scnumber is parsed with int.Parse for the comparison, so a non-numeric value
                // throws; the unparsed text is what goes into the keys.
                string Number = node.SelectSingleNode("Scnumber").InnerText;
                // Skipping nodes below the saved count keeps values already stored for those items
                // from being overwritten.
                if (SavedNumof_SpClo <= int.Parse(Number))
                {

                    string s_num = node.SelectSingleNode("s_num").InnerText;

                    string cool = node.SelectSingleNode("cool").InnerText;
                    string cute = node.SelectSingleNode("cute").InnerText;
                    string pretty = node.SelectSingleNode("pretty").InnerText;
                    string sexy = node.SelectSingleNode("sexy").InnerText;
                    // BSAD_N_ keys are the ones GetSPCloBasicData reads back. The SClo_N_ keys
                    // hold the same scores and also get the item's s_num as its CloID.
                    PlayerPrefs.SetString("BSAD_N_" + Number + "_cool", cool);
                    PlayerPrefs.SetString("BSAD_N_" + Number + "_cute", cute);
                    PlayerPrefs.SetString("BSAD_N_" + Number + "_pretty", pretty);
                    PlayerPrefs.SetString("BSAD_N_" + Number + "_sexy", sexy);

                    PlayerPrefs.SetString("SClo_N_" + Number + "_cool", cool);
                    PlayerPrefs.SetString("SClo_N_" + Number + "_cute", cute);
                    PlayerPrefs.SetString("SClo_N_" + Number + "_pretty", pretty);
                    PlayerPrefs.SetString("SClo_N_" + Number + "_sexy", sexy);

                    PlayerPrefs.SetString("SClo_N_" + Number + "_CloID", s_num);

                }
            }

            // For a returning save, once the new items are written, Save_SpClo_Xml runs and the
            // shared xmlDoc is written to trainee.xml under Application.persistentDataPath. On the
            // first-run path nothing is saved here.
            if (Tutorial_controll.Tutorial_N != 0) // 트레이니 프리셋이 다 되면 xml을 저장 
            {
                _xmlcont.Save_SpClo_Xml();
                // All four item Set methods write xmlDoc to this same trainee.xml path, so the
                // last one that saves determines the file's contents.
                string _route_1 = "trainee.xml";
                xmlcont.xmlDoc.Save(Application.persistentDataPath + "/" + _route_1);
            }
        }
        GetSPCloBasicData();
    }

    /// <summary>
    /// Same flow as SetSpCloBasicData, for special hair, with loading text 7: nodes are numbered by
    /// Shnumber, BSHD_N_ keys are read back by GetSPHairsBasicData, and SHair_N_ keys also store
    /// s_num as the HairID.
    /// </summary>
    public void SetSpHairBasicData() //저장되있지 않을 경우 ( 데이터를 받아 캐릭터에 뿌림 )xml 파일에서 데이터를 받을때 다른게 없을 때 
    {

        LoadingGage = 7;
        SettingLoadingBAR();      //로딩바 초기화 


        _xmlcont.Load_Sphair_Xml();
        if (SavedNumof_SpHair < xmlcont.Resource_NumOfSphair.Count)
        {
            foreach (XmlNode node in xmlcont.Resource_nodes_Sphair)
            {
                string Number = node.SelectSingleNode("Shnumber").InnerText;

                // With the returning-save default of 10, only special hair numbered 10 and up is
                // written here.
                if (SavedNumof_SpHair <= int.Parse(Number))
                {

                    string s_num = node.SelectSingleNode("s_num").InnerText;


                    string cool = node.SelectSingleNode("cool").InnerText;
                    string cute = node.SelectSingleNode("cute").InnerText;
                    string pretty = node.SelectSingleNode("pretty").InnerText;
                    string sexy = node.SelectSingleNode("sexy").InnerText;
                    PlayerPrefs.SetString("BSHD_N_" + Number + "_cool", cool);
                    PlayerPrefs.SetString("BSHD_N_" + Number + "_cute", cute);
                    PlayerPrefs.SetString("BSHD_N_" + Number + "_pretty", pretty);
                    PlayerPrefs.SetString("BSHD_N_" + Number + "_sexy", sexy);

                    PlayerPrefs.SetString("SHair_N_" + Number + "_cool", cool);
                    PlayerPrefs.SetString("SHair_N_" + Number + "_cute", cute);
                    PlayerPrefs.SetString("SHair_N_" + Number + "_pretty", pretty);
                    PlayerPrefs.SetString("SHair_N_" + Number + "_sexy", sexy);

                    PlayerPrefs.SetString("SHair_N_" + Number + "_HairID", s_num);
                }
            }

            if (Tutorial_controll.Tutorial_N != 0) // 트레이니 프리셋이 다 되면 xml을 저장 
            {
                _xmlcont.Save_SpHair_Xml();
                string _route_1 = "trainee.xml";
                xmlcont.xmlDoc.Save(Application.persistentDataPath + "/" + _route_1);
            }
        }
        GetSPHairsBasicData();
    }
    /// <summary>
    /// Same flow for regular hair, with loading text 5: nodes numbered by Hnumber at or above
    /// SavedNumof_Hair are written under BHD_N_ and Hair_N_, with hair_num as the HairID. A
    /// returning save whose count was defaulted to 236 therefore writes only hair 236 and up.
    /// </summary>
    public void SetHairBasicData() //저장되있지 않을 경우 ( 데이터를 받아 캐릭터에 뿌림 )xml 파일에서 데이터를 받을때 다른게 없을 때 
    {
        LoadingGage = 5;

        SettingLoadingBAR();      //로딩바 초기화 


        _xmlcont.Load_hair_Xml();
        Debug.Log("SavedNumof_Hair" + SavedNumof_Hair + "xmlcont.Resource_NumOfHair.Count" + xmlcont.Resource_NumOfHair.Count);
        if (SavedNumof_Hair < xmlcont.Resource_NumOfHair.Count)
        {
            Debug.Log("SavedNumof_Hair" + SavedNumof_Hair + "xmlcont.Resource_nodes_hair" + xmlcont.Resource_nodes_hair.Count);
            foreach (XmlNode node in xmlcont.Resource_nodes_hair)
            {
                string Number = node.SelectSingleNode("Hnumber").InnerText;

                // The comparison is numeric: Hnumber "240" passes against a saved count of 236,
                // "12" does not.
                if (SavedNumof_Hair <= int.Parse(Number))
                {

                    string hair_num = node.SelectSingleNode("hair_num").InnerText;

                    string cool = node.SelectSingleNode("cool").InnerText;
                    string cute = node.SelectSingleNode("cute").InnerText;
                    string pretty = node.SelectSingleNode("pretty").InnerText;
                    string sexy = node.SelectSingleNode("sexy").InnerText;

                    PlayerPrefs.SetString("BHD_N_" + Number + "_cool", cool);
                    PlayerPrefs.SetString("BHD_N_" + Number + "_cute", cute);
                    PlayerPrefs.SetString("BHD_N_" + Number + "_pretty", pretty);
                    PlayerPrefs.SetString("BHD_N_" + Number + "_sexy", sexy);

                    PlayerPrefs.SetString("Hair_N_" + Number + "_cool", cool);
                    PlayerPrefs.SetString("Hair_N_" + Number + "_cute", cute);
                    PlayerPrefs.SetString("Hair_N_" + Number + "_pretty", pretty);
                    PlayerPrefs.SetString("Hair_N_" + Number + "_sexy", sexy);

                    PlayerPrefs.SetString("Hair_N_" + Number + "_HairID", hair_num);

                    Debug.Log("hair_num" + Number);
                }
            }

            if (Tutorial_controll.Tutorial_N != 0) // 트레이니 프리셋이 다 되면 xml을 저장 
            {
                _xmlcont.Save_Hair_Xml();
                string _route_1 = "trainee.xml";
                xmlcont.xmlDoc.Save(Application.persistentDataPath + "/" + _route_1);
            }
        }
        GetHairsBasicData();
    }
    /// <summary>
    /// Clothing counterpart with loading text 6, keyed by Cnumber, writing BAD_N_ and Clo_N_ keys
    /// with clo_num as the CloID.
    /// </summary>
    public void SetCloBasicData() //저장되있지 않을 경우 ( 데이터를 받아 캐릭터에 뿌림 )xml 파일에서 데이터를 받을때 다른게 없을 때 
    {
        // Clothing 245's ID is fixed to fc_s_31 before the XML is read. If node 245 is at or above
        // the saved count, the loop below replaces it with the XML clo_num; otherwise this value
        // stays.
        PlayerPrefs.SetString("Clo_N_" + 245 + "_CloID", "fc_s_31");
        LoadingGage = 6;
        SettingLoadingBAR();      //로딩바 초기화 


        _xmlcont.Load_clo_Xml();
        Debug.Log("SavedNumof_Clo" + SavedNumof_Clo + "/" + xmlcont.Resource_NumOfClo.Count);
        if (SavedNumof_Clo < (xmlcont.Resource_NumOfClo.Count))
        {
            foreach (XmlNode node in xmlcont.Resource_nodes_clo)
            {
                string Number = node.SelectSingleNode("Cnumber").InnerText;

                // Nodes below SavedNumof_Clo are skipped, so with the default of 236 only clothing
                // 236 and up is rewritten on a returning save.
                if (SavedNumof_Clo <= int.Parse(Number))
                {

                    string clo_num = node.SelectSingleNode("clo_num").InnerText;


                    string cool = node.SelectSingleNode("cool").InnerText;
                    string cute = node.SelectSingleNode("cute").InnerText;
                    string pretty = node.SelectSingleNode("pretty").InnerText;
                    string sexy = node.SelectSingleNode("sexy").InnerText;

                    PlayerPrefs.SetString("BAD_N_" + Number + "_cool", cool);
                    PlayerPrefs.SetString("BAD_N_" + Number + "_cute", cute);
                    PlayerPrefs.SetString("BAD_N_" + Number + "_pretty", pretty);
                    PlayerPrefs.SetString("BAD_N_" + Number + "_sexy", sexy);

                    PlayerPrefs.SetString("Clo_N_" + Number + "_cool", cool);
                    PlayerPrefs.SetString("Clo_N_" + Number + "_cute", cute);
                    PlayerPrefs.SetString("Clo_N_" + Number + "_pretty", pretty);
                    PlayerPrefs.SetString("Clo_N_" + Number + "_sexy", sexy);

                    PlayerPrefs.SetString("Clo_N_" + Number + "_CloID", clo_num);

                    Debug.Log("clo_num" + Number);
                }
            }

            if (Tutorial_controll.Tutorial_N != 0) // 트레이니 프리셋이 다 되면 xml을 저장 
            {
                _xmlcont.Save_Clo_Xml();
                string _route_1 = "trainee.xml";
                xmlcont.xmlDoc.Save(Application.persistentDataPath + "/" + _route_1);
            }
        }
        GetCloBasicData();
    }



    /// <summary>
    /// Loads the trainee XML through _xmlcont and allocates fresh arrays of NumOfAllCharacter (152)
    /// slots. These cover Korean text and stage names, the text arrays of the selected language
    /// only, and the numeric stats, HP values, hair, clothing, age and birthday. Any values the
    /// arrays held before are discarded. SetCharactersBasicData, which walks the loaded XML nodes,
    /// and GetCharactersBasicData, which writes into these arrays, both depend on it running first.
    /// </summary>
    public void SetBCDLength()
    {

        _xmlcont.Load_trainee_Xml();
        BCD_name_kr_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
        BCD_home_kr = new string[NumOfAllCharacter];
        BCD_StageName_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
        BCD_hobby_kr = new string[NumOfAllCharacter];
        BCD_speciality_kr = new string[NumOfAllCharacter];

        // Only the selected language's arrays are created, so a later read of another language's
        // arrays finds whatever they held before, possibly null.
        if (setting_controll.lang_int == "2")
        {
            BCD_name_eng_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_eng = new string[NumOfAllCharacter];
            BCD_EngStageName_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_hobby_eng = new string[NumOfAllCharacter];
            BCD_speciality_eng = new string[NumOfAllCharacter];
        }
        if (setting_controll.lang_int == "3")
        {

            BCD_name_port_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_port = new string[NumOfAllCharacter];
            BCD_portStageName_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_hobby_port = new string[NumOfAllCharacter];
            BCD_speciality_port = new string[NumOfAllCharacter];

        }
        if (setting_controll.lang_int == "4")
        {
            BCD_name_jp_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_jp = new string[NumOfAllCharacter];
            BCD_jpStageName_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_hobby_jp = new string[NumOfAllCharacter];
            BCD_speciality_jp = new string[NumOfAllCharacter];
        }
        if (setting_controll.lang_int == "5")
        {
            BCD_name_ch_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_ch = new string[NumOfAllCharacter];
            BCD_chStageName_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_hobby_ch = new string[NumOfAllCharacter];
            BCD_speciality_ch = new string[NumOfAllCharacter];
        }
        if (setting_controll.lang_int == "6")
        {
            BCD_name_ch_b_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_ch_b = new string[NumOfAllCharacter];
            BCD_ch_bStageName_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_hobby_ch_b = new string[NumOfAllCharacter];
            BCD_speciality_ch_b = new string[NumOfAllCharacter];
        }
        if (setting_controll.lang_int == "7")
        {
            BCD_name_tl_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_tl = new string[NumOfAllCharacter];
            BCD_tlStageName_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_hobby_tl = new string[NumOfAllCharacter];
            BCD_speciality_tl = new string[NumOfAllCharacter];
        }
        if (setting_controll.lang_int == "8")
        {
            BCD_name_ind_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_ind = new string[NumOfAllCharacter];
            BCD_indStageName_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_hobby_ind = new string[NumOfAllCharacter];
            BCD_speciality_ind = new string[NumOfAllCharacter];

        }
        if (setting_controll.lang_int == "9")
        {
            BCD_name_esp_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_home_esp = new string[NumOfAllCharacter];
            BCD_espStageName_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
            BCD_hobby_esp = new string[NumOfAllCharacter];
            BCD_speciality_esp = new string[NumOfAllCharacter];
        }


        // Stats are kept as long values next to their raw string copies; GetCharactersBasicData
        // parses the strings into these.
        BCD_sing = new long[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
        BCD_dance = new long[NumOfAllCharacter];
        BCD_variety = new long[NumOfAllCharacter];
        BCD_act = new long[NumOfAllCharacter];
        BCD_write = new long[NumOfAllCharacter];
        BCD_comp = new long[NumOfAllCharacter];
        BCD_cool = new long[NumOfAllCharacter];
        BCD_cute = new long[NumOfAllCharacter];
        BCD_pretty = new long[NumOfAllCharacter];
        BCD_sexy = new long[NumOfAllCharacter];
        BCD_fan = new long[NumOfAllCharacter];



        BCD_HP = new float[NumOfAllCharacter];
        BCD_HPmax = new float[NumOfAllCharacter];
        BCD_Passion = new float[NumOfAllCharacter];

        BCD_sing_str = new string[NumOfAllCharacter]; //트레이니  번호마다 공간 생성 
        BCD_dance_str = new string[NumOfAllCharacter];
        BCD_variety_str = new string[NumOfAllCharacter];
        BCD_act_str = new string[NumOfAllCharacter];
        BCD_write_str = new string[NumOfAllCharacter];
        BCD_comp_str = new string[NumOfAllCharacter];
        BCD_cool_str = new string[NumOfAllCharacter];
        BCD_cute_str = new string[NumOfAllCharacter];
        BCD_pretty_str = new string[NumOfAllCharacter];
        BCD_sexy_str = new string[NumOfAllCharacter];
        BCD_fan_str = new string[NumOfAllCharacter];

        // Default hair and clothing IDs are held as strings, exactly as read from the BCD_N_Hair_
        // and BCD_N_Clo_ keys.
        BCD_Basic_Hair = new string[NumOfAllCharacter]; //기본 헤어 번호마다 공간 생성 
        BCD_Basic_Clo = new string[NumOfAllCharacter]; //기본 옷 번호마다 공간 생성 

        BCD_age = new int[NumOfAllCharacter];
        BCD_birthday = new string[NumOfAllCharacter];

    }

    /// <summary>
    /// Fills the per-character arrays for indexes 0 to 151 from prefs and parses the stats from
    /// strings. The selected language's arrays must have been allocated by SetBCDLength under the
    /// same lang_int.
    /// </summary>
    public void GetCharactersBasicData()
    {
        // Before reading, the Korean and English names and stage names of characters 3 and 19 are
        // overwritten with fixed values on every call, so XML data never survives for those eight
        // keys.
        PlayerPrefs.SetString("BCD_N_" + 3 + "_name_kr", "이견우");
        PlayerPrefs.SetString("BCD_N_" + 3 + "_stagename_kr", "견우");

        PlayerPrefs.SetString("BCD_N_" + 19 + "_name_kr", "윤직녀");
        PlayerPrefs.SetString("BCD_N_" + 19 + "_stagename_kr", "직녀");

        PlayerPrefs.SetString("BCD_N_" + 3 + "_name_eng", "Romeo");
        PlayerPrefs.SetString("BCD_N_" + 3 + "_stagename_eng", "Romeo");

        PlayerPrefs.SetString("BCD_N_" + 19 + "_name_eng", "Juliet");
        PlayerPrefs.SetString("BCD_N_" + 19 + "_stagename_eng", "Juliet");


        // The loop covers every index below NumOfAllCharacter whether or not the XML had a node
        // for it, and a missing text key yields an empty string.
        for (int i = 0; i < NumOfAllCharacter; i++)
        {
            BCD_name_kr_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_kr"); //캐릭터 정보에 있던 이름 
            BCD_home_kr[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown");
            BCD_StageName_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_stagename_kr");
            BCD_hobby_kr[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_kr");
            BCD_speciality_kr[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_kr");

            if (setting_controll.lang_int == "2")
            {
                BCD_name_eng_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_eng"); //캐릭터 정보에 있던 이름 
                BCD_home_eng[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_eng");
                BCD_EngStageName_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_stagename_eng");
                BCD_hobby_eng[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_eng");
                BCD_speciality_eng[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_eng");
            }

            if (setting_controll.lang_int == "3")
            {
                BCD_name_port_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_port"); //캐릭터 정보에 있던 이름 
                BCD_home_port[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_port");
                BCD_portStageName_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_stagename_port");
                BCD_hobby_port[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_port");
                BCD_speciality_port[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_port");
            }

            if (setting_controll.lang_int == "4")
            {
                BCD_name_jp_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_jp"); //캐릭터 정보에 있던 이름 
                BCD_home_jp[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_jp");
                BCD_jpStageName_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_stagename_jp");
                BCD_hobby_jp[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_jp");
                BCD_speciality_jp[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_jp");
            }
            if (setting_controll.lang_int == "5")
            {
                BCD_name_ch_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_ch"); //캐릭터 정보에 있던 이름 
                BCD_home_ch[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_ch");
                BCD_chStageName_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_stagename_ch");
                BCD_hobby_ch[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_ch");
                BCD_speciality_ch[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_ch");
            }
            if (setting_controll.lang_int == "6")
            {
                BCD_name_ch_b_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_ch_b"); //캐릭터 정보에 있던 이름 
                BCD_home_ch_b[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_ch_b");
                BCD_ch_bStageName_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_stagename_ch_b");
                BCD_hobby_ch_b[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_ch_b");
                BCD_speciality_ch_b[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_ch_b");
            }
            if (setting_controll.lang_int == "7")
            {
                BCD_name_tl_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_tl"); //캐릭터 정보에 있던 이름 
                BCD_home_tl[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_tl");
                BCD_tlStageName_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_stagename_tl");
                BCD_hobby_tl[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_tl");
                BCD_speciality_tl[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_tl");
            }
            if (setting_controll.lang_int == "8")
            {
                BCD_name_ind_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_ind"); //캐릭터 정보에 있던 이름 
                BCD_home_ind[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_ind");
                BCD_indStageName_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_stagename_ind");
                BCD_hobby_ind[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_ind");
                BCD_speciality_ind[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_ind");
            }
            if (setting_controll.lang_int == "9")
            {
                BCD_name_esp_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_name_esp"); //캐릭터 정보에 있던 이름 
                BCD_home_esp[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hometown_esp");
                BCD_espStageName_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_stagename_esp");
                BCD_hobby_esp[i] = PlayerPrefs.GetString("BCD_N_" + i + "_hobby_esp");
                BCD_speciality_esp[i] = PlayerPrefs.GetString("BCD_N_" + i + "_speciality_esp");
            }



            BCD_sing_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_sing"); //캐릭터 정보에 있던 점수 
            BCD_dance_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_dance");
            BCD_variety_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_variety");
            BCD_act_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_act");
            BCD_write_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_write");
            BCD_comp_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_comp");
            BCD_cool_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_cool");
            BCD_cute_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_cute");
            BCD_pretty_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_pretty");
            BCD_sexy_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_sexy");
            BCD_fan_str[i] = PlayerPrefs.GetString("BCD_N_" + i + "_fan");

            // HP, HPmax and Passion come from the Me_Idol_ keys, where GetFloat yields 0 for an
            // index that was never written.
            BCD_HP[i] = PlayerPrefs.GetFloat("Me_Idol_HP_" + i);
            BCD_HPmax[i] = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + i);
            BCD_Passion[i] = PlayerPrefs.GetFloat("Me_Idol_Passion_" + i);
            BCD_Basic_Hair[i] = PlayerPrefs.GetString("BCD_N_Hair_" + i);
            BCD_Basic_Clo[i] = PlayerPrefs.GetString("BCD_N_Clo_" + i);

            // Sing is parsed with TryParse. On success the value is stored, so "120" gives 120; on
            // failure the element keeps its prior value, which is 0 in a freshly allocated array.
            long T_value = 0;

            bool T_value1 = long.TryParse(BCD_sing_str[i], out T_value);
            if (T_value1 == true)
            {
                BCD_sing[i] = long.Parse(BCD_sing_str[i]);
            }
            else
            {
                if (BCD_sing_str[i] == "0")
                {
                    BCD_sing[i] = 0;
                }
            }

            // The remaining stats use long.Parse, which throws FormatException on empty or
            // non-numeric text, so each index read here needs stored stat keys.
            BCD_dance[i] = long.Parse(BCD_dance_str[i]);
            BCD_variety[i] = long.Parse(BCD_variety_str[i]);
            BCD_act[i] = long.Parse(BCD_act_str[i]);
            BCD_write[i] = long.Parse(BCD_write_str[i]);
            BCD_comp[i] = long.Parse(BCD_comp_str[i]);
            BCD_cool[i] = long.Parse(BCD_cool_str[i]);
            BCD_cute[i] = long.Parse(BCD_cute_str[i]);
            BCD_pretty[i] = long.Parse(BCD_pretty_str[i]);
            BCD_sexy[i] = long.Parse(BCD_sexy_str[i]);
            // Fan is parsed as a float and cast to long, which drops the fraction toward zero:
            // "1234.9" becomes 1234.
            float T_value2 = float.Parse(BCD_fan_str[i]);

            BCD_fan[i] = (long)T_value2;
            // Age and birthday are read from the BCD_N_ keys, not from the Me_Idol_ copies that
            // SetCharactersBasicData also writes.
            BCD_age[i] = PlayerPrefs.GetInt("BCD_N_" + i + "_age");
            BCD_birthday[i] = PlayerPrefs.GetString("BCD_N_" + i + "_birthday");
        }
    }


    /// <summary>
    /// Reloads the hair XML and sets NumOfAllHair to xmlcont.NumOfHair.Count. For each index from 0
    /// to that count minus 1, it parses the four BHD_N_ scores and appends them to the BHD lists,
    /// so if the lists start empty, position i holds hair i's score. Finally it stores the count as
    /// SavedNumof_Hair, which SetHairBasicData compares with on the next launch.
    /// </summary>
    public void GetHairsBasicData()
    {
        _xmlcont.Load_hair_Xml();

        NumOfAllHair = xmlcont.NumOfHair.Count;
        for (int i = 0; i < xmlcont.NumOfHair.Count; i++)
        {
            // BHD_cool_str and its siblings hold only the current index's text and are overwritten
            // on each pass. int.Parse throws on an empty string, so every index below the count
            // needs a stored score.
            BHD_cool_str = PlayerPrefs.GetString("BHD_N_" + i + "_cool"); //캐릭터 정보에 있던 점수 
            BHD_cute_str = PlayerPrefs.GetString("BHD_N_" + i + "_cute");
            BHD_pretty_str = PlayerPrefs.GetString("BHD_N_" + i + "_pretty");
            BHD_sexy_str = PlayerPrefs.GetString("BHD_N_" + i + "_sexy");

            BHD_cool.Add(int.Parse(BHD_cool_str));
            BHD_cute.Add(int.Parse(BHD_cute_str));
            BHD_pretty.Add(int.Parse(BHD_pretty_str));
            BHD_sexy.Add(int.Parse(BHD_sexy_str));
        }
        // The count is stored only after the loop, so if a parse above throws, the previously
        // saved count stays in place.
        PlayerPrefs.SetInt("SavedNumof_Hair", xmlcont.NumOfHair.Count);
    }

    /// <summary>
    /// Clothing counterpart: it sets NumOfAllClo, parses the BAD_N_ keys into the BAD lists, and
    /// stores SavedNumof_Clo at the end.
    /// </summary>
    public void GetCloBasicData()
    {
        _xmlcont.Load_clo_Xml();
        NumOfAllClo = xmlcont.NumOfClo.Count;
        for (int i = 0; i < xmlcont.NumOfClo.Count; i++)
        {
            BAD_cool_str = PlayerPrefs.GetString("BAD_N_" + i + "_cool"); //캐릭터 정보에 있던 점수 
            BAD_cute_str = PlayerPrefs.GetString("BAD_N_" + i + "_cute");
            BAD_pretty_str = PlayerPrefs.GetString("BAD_N_" + i + "_pretty");
            BAD_sexy_str = PlayerPrefs.GetString("BAD_N_" + i + "_sexy");

            // Scores are appended in index order, so list position matches clothing number only
            // when the lists started empty.
            BAD_cool.Add(int.Parse(BAD_cool_str));
            BAD_cute.Add(int.Parse(BAD_cute_str));
            BAD_pretty.Add(int.Parse(BAD_pretty_str));
            BAD_sexy.Add(int.Parse(BAD_sexy_str));
        }
        PlayerPrefs.SetInt("SavedNumof_Clo", xmlcont.NumOfClo.Count);
    }

    /// <summary>
    /// Special hair counterpart: it uses local strings, fills the BSHD lists, and sets
    /// NumOfAllSpHair and SavedNumof_SpHair.
    /// </summary>
    public void GetSPHairsBasicData()
    {
        _xmlcont.Load_Sphair_Xml();
        NumOfAllSpHair = xmlcont.NumOfSpHair.Count;
        for (int i = 0; i < xmlcont.NumOfSpHair.Count; i++)
        {
            string a = PlayerPrefs.GetString("BSHD_N_" + i + "_cool"); //캐릭터 정보에 있던 점수 
            string c = PlayerPrefs.GetString("BSHD_N_" + i + "_cute");
            string d = PlayerPrefs.GetString("BSHD_N_" + i + "_pretty");
            string e = PlayerPrefs.GetString("BSHD_N_" + i + "_sexy");

            // As with regular hair, int.Parse throws if any special hair index below the count has
            // no stored score.
            BSHD_cool.Add(int.Parse(a));
            BSHD_cute.Add(int.Parse(c));
            BSHD_pretty.Add(int.Parse(d));
            BSHD_sexy.Add(int.Parse(e));
        }
        PlayerPrefs.SetInt("SavedNumof_SpHair", xmlcont.NumOfSpHair.Count);
    }

    /// <summary>
    /// Special clothing counterpart: it fills the BSAD lists, sets NumOfAllSpClo, and stores
    /// SavedNumof_SpClo once every index has parsed.
    /// </summary>
    public void GetSPCloBasicData()
    {
        _xmlcont.Load_Spclo_Xml();

        NumOfAllSpClo = xmlcont.NumOfSpClo.Count;

        for (int i = 0; i < xmlcont.NumOfSpClo.Count; i++)
        {
            string a = PlayerPrefs.GetString("BSAD_N_" + i + "_cool"); //캐릭터 정보에 있던 점수 
            string c = PlayerPrefs.GetString("BSAD_N_" + i + "_cute");
            string d = PlayerPrefs.GetString("BSAD_N_" + i + "_pretty");
            string e = PlayerPrefs.GetString("BSAD_N_" + i + "_sexy");



            BSAD_cool.Add(int.Parse(a));
            BSAD_cute.Add(int.Parse(c));
            BSAD_pretty.Add(int.Parse(d));
            BSAD_sexy.Add(int.Parse(e));

        }
        // Saving the count here lets the next launch's SetSpCloBasicData skip every special
        // clothing item already read.
        PlayerPrefs.SetInt("SavedNumof_SpClo", xmlcont.NumOfSpClo.Count);
    }



}
