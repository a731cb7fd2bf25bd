/*
 * Builds and upgrades an office screen in a Unity scene. It reads the office tier (Office_N) and
 * each room's variant number from PlayerPrefs, instantiates one prefab per unlocked room under the
 * backgroundImg object, and places the van, trophy button, mini trophies, teachers and, at tier 5,
 * a manager and a cafeteria button. Start seeds the room variants while the tutorial counter is 0,
 * then calls GetData and CheckOfficeLevel. CheckOfficeLevel promotes the tier when the static shop
 * and company levels meet that tier's thresholds, saves the new values, then clears and rebuilds
 * the rooms with DestroyOffice and SetBackground. SetNewOfficeRooms swaps single rooms after
 * upgrades flagged in shop_controll and removes older clones by name. State is shared through
 * static fields on other classes and through PlayerPrefs keys, so most steps reload what they
 * compare.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public partial class office_controll : MonoBehaviour
{


    /// <summary>
    /// Runs once when the component starts. The order matters: CheckOfficeLevel compares Office_N,
    /// and that field only holds the saved tier after GetData has copied it from PlayerPrefs.
    /// </summary>
    void Start()
    {
        // The language setting is read as a string and copied into the static
        // setting_controll.lang_int. SetBackground later uses it to choose the cafeteria button
        // text.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Clearing trophy_b lets the first SetOffice call create the trophy button.
        trophy_b = false;
        // Both components are taken from this same GameObject and cached. SetTeacher and
        // SetBackground call through these references, so both components must sit beside this
        // one.
        _set_teacher = this.GetComponent<set_teacher>();
        _training_controll = this.GetComponent<training_controll>();

        // Every room prefab is parented to this object, and DestroyOffice removes all of its
        // children. If no object is named backgroundImg, the later transform accesses fail.
        Furn_Parent = GameObject.Find("backgroundImg");

        // While the tutorial counter is 0, every room variant key is forced to 1. The prefab paths
        // built in SetOffice, SetPrac and the others then end in _1, for example
        // Office/Prefab/p_room0/Off_0_1.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            PlayerPrefs.SetInt("Vera_N", 1);
            PlayerPrefs.SetInt("Act_N", 1);
            PlayerPrefs.SetInt("Write_N", 1);
            PlayerPrefs.SetInt("Comp_N", 1);
            PlayerPrefs.SetInt("Comp_N", 1);
            PlayerPrefs.SetInt("Ven_N", 1);
        }

        // GetData reads back what was just written above, because PlayerPrefs.GetInt returns
        // values stored by SetInt in the same session.
        GetData();


        CheckOfficeLevel();

        Debug.Log("Office_N" + Office_N);
    }

    /// <summary>
    /// Button handler that leaves the office view for the cafeteria. It plays the button sound,
    /// hides the shared office object and spawns a fresh CAFETERIA prefab under Office_Parent.
    /// </summary>
    public void Btn_Cafeteria()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Main_controll.OFFICE_OBj.SetActive(false);
        // The asset is loaded once as a template, only to read its scale. The instance comes from
        // a second load of the same path.
        CAFE_r = (GameObject)Resources.Load("Prefab/CAFETERIA");
        CAFE = (GameObject)Instantiate(Resources.Load("Prefab/CAFETERIA"));
        // SetParent keeps world position by default. That is why the local position is then reset
        // to the origin and the scale is copied back from the template.
        CAFE.transform.SetParent(GameObject.Find("Office_Parent").transform);
        CAFE.transform.localPosition = new Vector3(0, 0, 0);
        CAFE.transform.localScale = CAFE_r.transform.localScale;
        // SetAsFirstSibling moves the cafeteria to the start of Office_Parent's children. For UI,
        // that means it draws beneath the other siblings.
        CAFE.transform.SetAsFirstSibling();

        GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();




    }



    /// <summary>
    /// Copies the tier and each room's variant number from PlayerPrefs into fields. A missing key
    /// reads as 0. Ven_N is only written during the tutorial seeding; the promotions never reset
    /// it.
    /// </summary>
    public void GetData()
    {
        Office_N = PlayerPrefs.GetInt("Office_N");
        Off_N = PlayerPrefs.GetInt("Off_N");
        Reco_N = PlayerPrefs.GetInt("Reco_N");
        Prac_N = PlayerPrefs.GetInt("Prac_N");
        Vera_N = PlayerPrefs.GetInt("Vera_N");
        Act_N = PlayerPrefs.GetInt("Act_N");
        Write_N = PlayerPrefs.GetInt("Write_N");
        Comp_N = PlayerPrefs.GetInt("Comp_N");
        Ven_N = PlayerPrefs.GetInt("Ven_N");

    }
    /// <summary>
    /// Promotes the office tier when requirements are met, then always rebuilds the room. The five
    /// checks are separate if statements, not else-if, so one call can climb several tiers.
    /// Example: office, dance and vocal at 25, enterS at 15 and Company_Lv 25. Tier 0 becomes 1 and
    /// those levels rise to 26 and 16. The tier 1 check then also passes, giving tier 2. The tier 2
    /// check then stops it, because officeS is 27, below 30.
    /// </summary>
    public void CheckOfficeLevel()
    {
        // This runs even when no promotion happens. Every call therefore stops any training
        // flagged as active in Train_Btn before the rooms are destroyed and rebuilt.
        SetTraineeStop();
        // The static company level is refreshed from storage so the thresholds below compare
        // against the saved value.
        Company_controll.Company_Lv = PlayerPrefs.GetInt("Company_Lv");

        // Tier 0 to 1 needs the office, dance and vocal shop levels and the company level all at
        // 10 or more.
        if (Office_N == 0 && shop_controll.officeS_lv >= 10 && shop_controll.danceS_lv >= 10 && shop_controll.vocalS_lv >= 10 && Company_controll.Company_Lv >= 10)
        {
            // Lock_vera is set in the same promotion that makes SetBackground start building the
            // Vera room (tier 1).
            PlayerPrefs.SetInt("Lock_vera", 1);
            Office_N++;
            PlayerPrefs.SetInt("Office_N", Office_N);
            // The rooms of the old tier go back to variant 1, because the prefab path switches to
            // the new tier's p_room folder. For example, Off_N 3 at tier 0 becomes Off_1_1 at tier
            // 1.
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            // Each shop level the tier required is raised by one and saved; for example, 10
            // becomes 11.
            shop_controll.officeS_lv++;
            shop_controll.vocalS_lv++;
            shop_controll.danceS_lv++;
            PlayerPrefs.SetInt("officeS_lv", shop_controll.officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", shop_controll.vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", shop_controll.danceS_lv);



            this.GetComponent<setIdolsinOffice>().GetArray();
            // GetData reloads the reset room numbers so the fields match storage before the
            // rebuild at the end.
            GetData();
            // The GotoLiving and LuckyBox clones are each handled only if they exist. Each has its
            // Animator disabled and is moved to a fixed local position for the new tier.
            if (GameObject.Find("GotoLiving(Clone)"))
            {
                GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(-1082, -737, 0);
            }
            if (GameObject.Find("LuckyBox(Clone)"))
            {
                GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(502, -965, 0);
            }
        }
        // Tier 1 to 2 raises the thresholds to 20 and adds enterS at 10. It sets Lock_act, and the
        // act room appears from tier 2 on.
        if (Office_N == 1 && shop_controll.officeS_lv >= 20 && shop_controll.danceS_lv >= 20 && shop_controll.vocalS_lv >= 20 && shop_controll.enterS_lv >= 10 && Company_controll.Company_Lv >= 20)
        {
            PlayerPrefs.SetInt("Lock_act", 1);
            Office_N++;
            PlayerPrefs.SetInt("Office_N", Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            PlayerPrefs.SetInt("Vera_N", 1);
            shop_controll.officeS_lv++;
            shop_controll.vocalS_lv++;
            shop_controll.danceS_lv++;
            shop_controll.enterS_lv++;
            PlayerPrefs.SetInt("officeS_lv", shop_controll.officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", shop_controll.vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", shop_controll.danceS_lv);
            PlayerPrefs.SetInt("enterS_lv", shop_controll.enterS_lv);


            this.GetComponent<setIdolsinOffice>().GetArray();
            GetData();

            if (GameObject.Find("GotoLiving(Clone)"))
            {
                GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(-914, -1152, 0);
            }

            if (GameObject.Find("LuckyBox(Clone)"))
            {
                GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(334, -763, 0);

            }
        }
        // Tier 2 to 3 needs 30 for office, dance, vocal and company, 20 for enterS and 10 for
        // actingS. It sets Lock_write.
        if (Office_N == 2 && shop_controll.officeS_lv >= 30 && shop_controll.danceS_lv >= 30 && shop_controll.vocalS_lv >= 30 && shop_controll.enterS_lv >= 20 && shop_controll.actingS_lv >= 10 && Company_controll.Company_Lv >= 30)
        {
            PlayerPrefs.SetInt("Lock_write", 1);
            Office_N++;
            PlayerPrefs.SetInt("Office_N", Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            PlayerPrefs.SetInt("Vera_N", 1);
            PlayerPrefs.SetInt("Act_N", 1);
            shop_controll.officeS_lv++;
            shop_controll.vocalS_lv++;
            shop_controll.danceS_lv++;
            shop_controll.enterS_lv++;
            shop_controll.actingS_lv++;
            PlayerPrefs.SetInt("officeS_lv", shop_controll.officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", shop_controll.vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", shop_controll.danceS_lv);
            PlayerPrefs.SetInt("enterS_lv", shop_controll.enterS_lv);
            PlayerPrefs.SetInt("actingS_lv", shop_controll.actingS_lv);

            this.GetComponent<setIdolsinOffice>().GetArray();
            GetData();
            if (GameObject.Find("GotoLiving(Clone)"))
            {
                GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(611, -1105, 0);

            }
            if (GameObject.Find("LuckyBox(Clone)"))
            {
                GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(335, -895, 0);


            }


        }
        // Tier 3 to 4 follows the same stepped pattern: 40, 30, 20 and 10, with lyrS added and
        // company at 40. It sets Lock_comp.
        if (Office_N == 3 && shop_controll.officeS_lv >= 40 && shop_controll.danceS_lv >= 40 && shop_controll.vocalS_lv >= 40 && shop_controll.enterS_lv >= 30 && shop_controll.actingS_lv >= 20 && shop_controll.lyrS_lv >= 10 && Company_controll.Company_Lv >= 40)
        {
            PlayerPrefs.SetInt("Lock_comp", 1);
            Office_N++;
            PlayerPrefs.SetInt("Office_N", Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            PlayerPrefs.SetInt("Vera_N", 1);
            PlayerPrefs.SetInt("Act_N", 1);
            PlayerPrefs.SetInt("Write_N", 1);
            shop_controll.officeS_lv++;
            shop_controll.vocalS_lv++;
            shop_controll.danceS_lv++;
            shop_controll.enterS_lv++;
            shop_controll.actingS_lv++;
            shop_controll.lyrS_lv++;
            PlayerPrefs.SetInt("officeS_lv", shop_controll.officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", shop_controll.vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", shop_controll.danceS_lv);
            PlayerPrefs.SetInt("enterS_lv", shop_controll.enterS_lv);
            PlayerPrefs.SetInt("actingS_lv", shop_controll.actingS_lv);
            PlayerPrefs.SetInt("lyrS_lv", shop_controll.lyrS_lv);

            this.GetComponent<setIdolsinOffice>().GetArray();
            GetData();
            if (GameObject.Find("GotoLiving(Clone)"))
            {
                GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(-237, -811, 0);

            }
            if (GameObject.Find("LuckyBox(Clone)"))
            {
                GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(-83, -1096, 0);


            }


        }
        // up_step is reloaded, defaulting to 0, just before the last check, which needs it to
        // equal exactly 4.
        CITY_controll.up_step = PlayerPrefs.GetInt("up_step", 0);
        // The promotion to tier 5 adds comS at 10 and the up_step condition. It keeps the company
        // requirement at 40, the same as tier 3 to 4, and sets no Lock_ key.
        if (Office_N == 4 && shop_controll.officeS_lv >= 50 && shop_controll.danceS_lv >= 50 && shop_controll.vocalS_lv >= 50 && shop_controll.enterS_lv >= 40 && shop_controll.actingS_lv >= 30 && shop_controll.lyrS_lv >= 20 && shop_controll.comS_lv >= 10
            && Company_controll.Company_Lv >= 40 && CITY_controll.up_step == 4)
        {
            Office_N++;
            PlayerPrefs.SetInt("Office_N", Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            PlayerPrefs.SetInt("Vera_N", 1);
            PlayerPrefs.SetInt("Act_N", 1);
            PlayerPrefs.SetInt("Write_N", 1);
            PlayerPrefs.SetInt("Comp_N", 1);
            shop_controll.officeS_lv++;
            shop_controll.vocalS_lv++;
            shop_controll.danceS_lv++;
            shop_controll.enterS_lv++;
            shop_controll.actingS_lv++;
            shop_controll.lyrS_lv++;
            shop_controll.comS_lv++;
            PlayerPrefs.SetInt("officeS_lv", shop_controll.officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", shop_controll.vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", shop_controll.danceS_lv);
            PlayerPrefs.SetInt("enterS_lv", shop_controll.enterS_lv);
            PlayerPrefs.SetInt("actingS_lv", shop_controll.actingS_lv);
            PlayerPrefs.SetInt("lyrS_lv", shop_controll.lyrS_lv);
            PlayerPrefs.SetInt("comS_lv", shop_controll.comS_lv);

            this.GetComponent<setIdolsinOffice>().GetArray();
            GetData();
            // Tiers 4 and 5 move the two clones to the same positions as the tier 3 to 4
            // promotion.
            if (GameObject.Find("GotoLiving(Clone)"))
            {
                GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(-237, -811, 0);

            }
            if (GameObject.Find("LuckyBox(Clone)"))
            {
                GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(-83, -1096, 0);


            }

        }


        // The rebuild runs on every call, promoted or not. The trophy button and all furniture
        // children are destroyed, then SetBackground builds the rooms for the current tier.
        // Destroy takes effect at the end of the frame, so old and new children briefly coexist
        // under Furn_Parent.
        DestoryTrophyBtn();
        DestroyOffice();
        SetBackground();

    }
    /// <summary>
    /// Uses the same thresholds and saved values as CheckOfficeLevel, but rebuilds only inside each
    /// promotion branch. A call that promotes nothing leaves the scene as it is. A call that climbs
    /// two tiers rebuilds twice.
    /// </summary>
    public void CheckOfficeLevel_From_Movenotifi()
    {
        SetTraineeStop();
        Company_controll.Company_Lv = PlayerPrefs.GetInt("Company_Lv");

        if (Office_N == 0 && shop_controll.officeS_lv >= 10 && shop_controll.danceS_lv >= 10 && shop_controll.vocalS_lv >= 10 && Company_controll.Company_Lv >= 10)
        {
            PlayerPrefs.SetInt("Lock_vera", 1);
            Office_N++;
            PlayerPrefs.SetInt("Office_N", Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            shop_controll.officeS_lv++;
            shop_controll.vocalS_lv++;
            shop_controll.danceS_lv++;
            PlayerPrefs.SetInt("officeS_lv", shop_controll.officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", shop_controll.vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", shop_controll.danceS_lv);



            this.GetComponent<setIdolsinOffice>().GetArray();
            GetData();
            if (GameObject.Find("GotoLiving(Clone)"))
            {
                GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(-1082, -737, 0);
            }
            if (GameObject.Find("LuckyBox(Clone)"))
            {
                GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(502, -965, 0);
            }
            DestoryTrophyBtn();
            DestroyOffice();
            SetBackground();
        }
        if (Office_N == 1 && shop_controll.officeS_lv >= 20 && shop_controll.danceS_lv >= 20 && shop_controll.vocalS_lv >= 20 && shop_controll.enterS_lv >= 10 && Company_controll.Company_Lv >= 20)
        {
            PlayerPrefs.SetInt("Lock_act", 1);
            Office_N++;
            PlayerPrefs.SetInt("Office_N", Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            PlayerPrefs.SetInt("Vera_N", 1);
            shop_controll.officeS_lv++;
            shop_controll.vocalS_lv++;
            shop_controll.danceS_lv++;
            shop_controll.enterS_lv++;
            PlayerPrefs.SetInt("officeS_lv", shop_controll.officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", shop_controll.vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", shop_controll.danceS_lv);
            PlayerPrefs.SetInt("enterS_lv", shop_controll.enterS_lv);


            this.GetComponent<setIdolsinOffice>().GetArray();
            GetData();

            if (GameObject.Find("GotoLiving(Clone)"))
            {
                GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(-914, -1152, 0);
            }

            if (GameObject.Find("LuckyBox(Clone)"))
            {
                GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(334, -763, 0);

            }

            DestoryTrophyBtn();
            DestroyOffice();
            SetBackground();
        }
        if (Office_N == 2 && shop_controll.officeS_lv >= 30 && shop_controll.danceS_lv >= 30 && shop_controll.vocalS_lv >= 30 && shop_controll.enterS_lv >= 20 && shop_controll.actingS_lv >= 10 && Company_controll.Company_Lv >= 30)
        {
            PlayerPrefs.SetInt("Lock_write", 1);
            Office_N++;
            PlayerPrefs.SetInt("Office_N", Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            PlayerPrefs.SetInt("Vera_N", 1);
            PlayerPrefs.SetInt("Act_N", 1);
            shop_controll.officeS_lv++;
            shop_controll.vocalS_lv++;
            shop_controll.danceS_lv++;
            shop_controll.enterS_lv++;
            shop_controll.actingS_lv++;
            PlayerPrefs.SetInt("officeS_lv", shop_controll.officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", shop_controll.vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", shop_controll.danceS_lv);
            PlayerPrefs.SetInt("enterS_lv", shop_controll.enterS_lv);
            PlayerPrefs.SetInt("actingS_lv", shop_controll.actingS_lv);

            this.GetComponent<setIdolsinOffice>().GetArray();
            GetData();
            if (GameObject.Find("GotoLiving(Clone)"))
            {
                GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(611, -1105, 0);

            }
            if (GameObject.Find("LuckyBox(Clone)"))
            {
                GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(335, -895, 0);


            }

            DestoryTrophyBtn();
            DestroyOffice();
            SetBackground();
        }
        if (Office_N == 3 && shop_controll.officeS_lv >= 40 && shop_controll.danceS_lv >= 40 && shop_controll.vocalS_lv >= 40 && shop_controll.enterS_lv >= 30 && shop_controll.actingS_lv >= 20 && shop_controll.lyrS_lv >= 10 && Company_controll.Company_Lv >= 40)
        {
            PlayerPrefs.SetInt("Lock_comp", 1);
            Office_N++;
            PlayerPrefs.SetInt("Office_N", Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            PlayerPrefs.SetInt("Vera_N", 1);
            PlayerPrefs.SetInt("Act_N", 1);
            PlayerPrefs.SetInt("Write_N", 1);
            shop_controll.officeS_lv++;
            shop_controll.vocalS_lv++;
            shop_controll.danceS_lv++;
            shop_controll.enterS_lv++;
            shop_controll.actingS_lv++;
            shop_controll.lyrS_lv++;
            PlayerPrefs.SetInt("officeS_lv", shop_controll.officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", shop_controll.vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", shop_controll.danceS_lv);
            PlayerPrefs.SetInt("enterS_lv", shop_controll.enterS_lv);
            PlayerPrefs.SetInt("actingS_lv", shop_controll.actingS_lv);
            PlayerPrefs.SetInt("lyrS_lv", shop_controll.lyrS_lv);

            this.GetComponent<setIdolsinOffice>().GetArray();
            GetData();
            if (GameObject.Find("GotoLiving(Clone)"))
            {
                GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(-237, -811, 0);

            }
            if (GameObject.Find("LuckyBox(Clone)"))
            {
                GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(-83, -1096, 0);


            }

            DestoryTrophyBtn();
            DestroyOffice();
            SetBackground();
        }
        // As in CheckOfficeLevel, up_step is read just before the final tier check.
        CITY_controll.up_step = PlayerPrefs.GetInt("up_step", 0);
        if (Office_N == 4 && shop_controll.officeS_lv >= 50 && shop_controll.danceS_lv >= 50 && shop_controll.vocalS_lv >= 50 && shop_controll.enterS_lv >= 40 && shop_controll.actingS_lv >= 30 && shop_controll.lyrS_lv >= 20 && shop_controll.comS_lv >= 10
            && Company_controll.Company_Lv >= 40 && CITY_controll.up_step == 4)
        {
            Office_N++;
            PlayerPrefs.SetInt("Office_N", Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            PlayerPrefs.SetInt("Vera_N", 1);
            PlayerPrefs.SetInt("Act_N", 1);
            PlayerPrefs.SetInt("Write_N", 1);
            PlayerPrefs.SetInt("Comp_N", 1);
            shop_controll.officeS_lv++;
            shop_controll.vocalS_lv++;
            shop_controll.danceS_lv++;
            shop_controll.enterS_lv++;
            shop_controll.actingS_lv++;
            shop_controll.lyrS_lv++;
            shop_controll.comS_lv++;
            PlayerPrefs.SetInt("officeS_lv", shop_controll.officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", shop_controll.vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", shop_controll.danceS_lv);
            PlayerPrefs.SetInt("enterS_lv", shop_controll.enterS_lv);
            PlayerPrefs.SetInt("actingS_lv", shop_controll.actingS_lv);
            PlayerPrefs.SetInt("lyrS_lv", shop_controll.lyrS_lv);
            PlayerPrefs.SetInt("comS_lv", shop_controll.comS_lv);

            this.GetComponent<setIdolsinOffice>().GetArray();
            GetData();
            if (GameObject.Find("GotoLiving(Clone)"))
            {
                GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(-237, -811, 0);

            }
            if (GameObject.Find("LuckyBox(Clone)"))
            {
                GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(-83, -1096, 0);


            }


            DestoryTrophyBtn();
            DestroyOffice();
            SetBackground();
        }

    }

    /// <summary>
    /// For each training kind whose Train_Btn flag is set, it raises the matching IdolGroup
    /// ForceQuit flag, then calls the matching ForceQuit method. The method called is on the
    /// training_controll attached to Main_controll.OFFICE_OBj, not the cached _training_controll.
    /// Kinds whose flag is false are left alone.
    /// </summary>
    public void SetTraineeStop()
    {
        if (Train_Btn.Prac_Btn_b)
        {
            IdolGroup.ForceQuit_Prac = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Prac();
        }
        if (Train_Btn.Reco_Btn_b)
        {
            IdolGroup.ForceQuit_Reco = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Reco();
        }
        if (Train_Btn.Vera_Btn_b)
        {
            IdolGroup.ForceQuit_Vera = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Vera();
        }
        if (Train_Btn.Act_Btn_b)
        {
            IdolGroup.ForceQuit_Act = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Act();
        }
        if (Train_Btn.Write_Btn_b)
        {
            IdolGroup.ForceQuit_Lyric = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Lyric();
        }
        if (Train_Btn.Comp_Btn_b)
        {
            IdolGroup.ForceQuit_Comp = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Comp();
        }
        // If an Effect_sound object exists, its AudioSource clip is set to null, detaching
        // whatever sound was assigned.
        if (GameObject.Find("Effect_sound"))
        {
            GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        }





    }
    /// <summary>
    /// Destroys the Trophy_parent object made by SetTrophyBtn. It then clears trophy_b so the next
    /// SetOffice creates a new button.
    /// </summary>
    public void DestoryTrophyBtn()
    {
        Destroy(GameObject.Find("Trophy_parent"));
        trophy_b = false;


    }

    /// <summary>
    /// Removes every child of Furn_Parent. Destroy is deferred to the end of the frame, so the loop
    /// walks the full child list and the children stay in place until then.
    /// </summary>
    public void DestroyOffice()
    {
        foreach (Transform child in Furn_Parent.transform)
        {

            if (child != null)
            {
                Destroy(child.gameObject);
            }

        }
    }



    /// <summary>
    /// Swaps the background sprite to the one for the current tier, for example
    /// Office/Images/office_bg_3 at tier 3. It then stores Office_N as the GPGS_Achieve_8 value in
    /// the static field and in PlayerPrefs before calling GPGS_controll.Achieve_Office.
    /// </summary>
    public void SetOfficeImage()
    {
        backgroundImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Office/Images/office_bg_" + Office_N);

        GPGS_controll.GPGS_Achieve_8 = PlayerPrefs.GetInt("GPGS_Achieve_8", 0);
        GPGS_controll.GPGS_Achieve_8 = Office_N;
        PlayerPrefs.SetInt("GPGS_Achieve_8", GPGS_controll.GPGS_Achieve_8);
        GPGS_controll.Achieve_Office();
    }

    /// <summary>
    /// Rooms accumulate by tier. Tier 0 builds the office, practice and recording rooms. Tier 1
    /// adds Vera, tier 2 act and tier 3 write. Tier 4 and above also add comp. The conditions do
    /// not overlap, so one block runs for any Office_N of 0 or more, and none for a negative value.
    /// </summary>
    public void SetBackground()
    {
        // The background sprite is set before any room prefab is instantiated.
        SetOfficeImage();
        if (Office_N == 0)
        {
            SetOffice();
            SetPrac();
            SetReco();

        }
        if (Office_N == 1)
        {
            SetOffice();
            SetPrac();
            SetReco();
            SetVera();
        }
        if (Office_N == 2)
        {
            SetOffice();
            SetPrac();
            SetReco();
            SetVera();
            SetAct();

        }
        if (Office_N == 3)
        {
            SetOffice();
            SetPrac();
            SetReco();
            SetVera();
            SetAct();
            SetWrite();
        }
        if (Office_N >= 4)
        {
            SetOffice();
            SetPrac();
            SetReco();
            SetVera();
            SetAct();
            SetWrite();
            SetComp();
        }



        // Only tier 5 adds the Manager_lobby prefab at a fixed position and shows the cafeteria
        // button. Every other tier, including values above 5, hides the button.
        if (Office_N == 5)
        {
            GameObject Manger;
            GameObject Mangger_r = (GameObject)Resources.Load("Prefab/Manager_lobby");

            Manger = (GameObject)Instantiate(Resources.Load("Prefab/Manager_lobby"));
            Manger.name = "Manager_lobby";


            Manger.transform.SetParent(Furn_Parent.transform);
            Manger.transform.localPosition = new Vector3(-248, 589, 0);
            Manger.transform.localScale = Mangger_r.transform.localScale;
            // The button label comes from row 1720 of text_controll.data, indexed by the language
            // value read in Start.
            GotoCafe_t.text = string.Format("{0}", text_controll.data[1720][setting_controll.lang_int]);
            CafeteriaBtn_Obj.SetActive(true);
        }
        else
        {
            CafeteriaBtn_Obj.SetActive(false);
        }


        // Teacher placement is delayed half a second with Invoke. By then the children destroyed
        // in this frame by DestroyOffice are gone and the new rooms are in place. The string must
        // match the SetTeacher method name.
        Invoke("SetTeacher", 0.5f);



        // InvokeFindParent on the cached training_controll is called after the room prefabs for
        // this tier have been instantiated.
        _training_controll.InvokeFindParent();



    }
    /// <summary>
    /// Shows the van with the sprite Ven/vancar_ followed by Ven_N, at its native size, and moves
    /// it to a fixed spot per tier. At tier 5 the van is hidden again after the sprite is set.
    /// Other values keep the last position. SetOffice calls this each time the office room is
    /// built.
    /// </summary>
    public void SetVen()
    {
        Ven.SetActive(true);
        Ven.GetComponent<Image>().sprite = (Resources.Load<Sprite>("Ven/vancar_" + Ven_N));
        Ven.GetComponent<Image>().SetNativeSize();

        if (Office_N == 0) Ven.transform.localPosition = new Vector3(369, -1089, 0);
        if (Office_N == 1) Ven.transform.localPosition = new Vector3(-490, -1127, 0);
        if (Office_N == 2) Ven.transform.localPosition = new Vector3(-177, -1222, 0);
        if (Office_N == 3) Ven.transform.localPosition = new Vector3(-970, -1342, 0);
        if (Office_N == 4) Ven.transform.localPosition = new Vector3(-984, -1184, 0);
        if (Office_N == 5) Ven.SetActive(false);

    }

    public void SetTeacher()
    {
        _set_teacher.Find_Parent();
    }

    /// <summary>
    /// Builds the office room from Office/Prefab/p_room plus Office_N, then Off_, Office_N, _ and
    /// Off_N. For example, tier 2 with variant 1 loads p_room2/Off_2_1, and the instance is named
    /// Off_2_1(Clone).
    /// </summary>
    public void SetOffice()
    {
        // As with every room, the asset is loaded once as a template to copy its local position
        // and scale. SetParent keeps world position, so those values would otherwise change.
        Off_obj_r = (GameObject)Resources.Load("Office/Prefab/p_room" + Office_N + "/Off_" + Office_N + "_" + Off_N);

        Off_obj = (GameObject)Instantiate(Resources.Load("Office/Prefab/p_room" + Office_N + "/Off_" + Office_N + "_" + Off_N));

        Off_obj.transform.SetParent(Furn_Parent.transform);
        Off_obj.transform.localPosition = Off_obj_r.transform.localPosition;
        Off_obj.transform.localScale = Off_obj_r.transform.localScale;
        SetVen();

        // The trophy anchor is found by hierarchy path under the new clone. SetTrophyBtn reads its
        // local position, so the office prefab needs a direct child named trophy.
        posision_obj = GameObject.Find("Off_" + Office_N + "_" + Off_N + "(Clone)/trophy");

        // trophy_b stops a second button being created. It is cleared by Start and by
        // DestoryTrophyBtn.
        if (!trophy_b)
        {
            SetTrophyBtn();
        }

        // Mini trophies are drawn only when the saved count is above 0.
        Trophy_controll.NumofTrophy = PlayerPrefs.GetInt("NumofTrophy", 0);
        if (Trophy_controll.NumofTrophy > 0)
        {
            SetTrophy();
        }

    }

    /// <summary>
    /// Finds the first direct child of Off_obj named trophy and destroys all of its children. If
    /// Off_obj has no such child, Trophymini_P keeps the object found by an earlier call.
    /// </summary>
    public void deleteMiniTrophy()
    {
        Trophy_controll.NumofTrophy = PlayerPrefs.GetInt("NumofTrophy", 0);
        foreach (Transform child in Off_obj.transform)
        {
            if (child.name == "trophy")
            {
                Trophymini_P = child.gameObject;
                break;
            }

        }



        foreach (Transform child in Trophymini_P.transform)
        {
            Destroy(child.gameObject);

        }


    }
    /// <summary>
    /// Empties the trophy anchor of the current office room, then instantiates at most three
    /// Trophy_mini prefabs under it.
    /// </summary>
    public void SetTrophy()
    {
        Trophy_controll.NumofTrophy = PlayerPrefs.GetInt("NumofTrophy", 0);
        // The anchor is looked up and cleared only when the count is above 0. With a count of 0
        // the creation loop below runs zero times.
        if (Trophy_controll.NumofTrophy > 0)
        {
            foreach (Transform child in Off_obj.transform)
            {
                if (child.name == "trophy")
                {
                    Trophymini_P = child.gameObject;
                    break;
                }

            }

            foreach (Transform child in Trophymini_P.transform)
            {
                Destroy(child.gameObject);

            }

        }


        // TrophyArray is called after the old minis are scheduled for removal and before the new
        // ones are created.
        Trophy_controll.TrophyArray();

        GameObject Trophymini_r;
        GameObject Trophymini;

        // Only the first three iterations create objects; the else branch ends the loop at i = 3.
        // With NumofTrophy 5, the names are trophymini/4, trophymini/3 and trophymini/2, placed at
        // x = -124, 0 and 124.
        for (int i = 0; i < Trophy_controll.NumofTrophy; i++)
        {

            if (i < 3)
            {
                Trophymini_r = (GameObject)Resources.Load("Prefab/Trophy_mini");
                Trophymini = (GameObject)Instantiate(Resources.Load("Prefab/Trophy_mini"));
                Trophymini.name = "trophymini/" + (Trophy_controll.NumofTrophy - i - 1);

                Trophymini.transform.SetParent(Trophymini_P.transform);
                Trophymini.transform.localScale = Trophymini_r.transform.localScale;
                Trophymini.transform.localPosition = new Vector3(-124 + i * 124, 0, 0);
            }
            else
            {
                break;
            }


        }

    }

    /// <summary>
    /// Creates the trophy button only when an object named Office_List exists. The
    /// TeacherImg_parent prefab is reused as its container and renamed Trophy_parent, the name
    /// DestoryTrophyBtn looks for.
    /// </summary>
    public void SetTrophyBtn()
    {

        if (GameObject.Find("Office_List"))
        {
            GameObject Trophy_Parent;
            GameObject Trophy_Parent_r = (GameObject)Resources.Load("Character/Teachers/TeacherImg_parent");

            Trophy_Parent = (GameObject)Instantiate(Resources.Load("Character/Teachers/TeacherImg_parent"));
            Trophy_Parent.name = "Trophy_parent";


            Trophy_Parent.transform.SetParent(GameObject.Find("Office_List").transform);
            // The anchor's localPosition is relative to its own parent, the office clone, but it
            // is applied here inside Office_List, with z forced to 0.
            Trophy_Parent.transform.localPosition = new Vector3(posision_obj.transform.localPosition.x, posision_obj.transform.localPosition.y, 0);
            Trophy_Parent.transform.localScale = Trophy_Parent_r.transform.localScale;

            GameObject Trophy_btn;
            GameObject Trophy_btn_r = (GameObject)Resources.Load("Office/Prefab/Trophy_btn");

            Trophy_btn = (GameObject)Instantiate(Resources.Load("Office/Prefab/Trophy_btn"));

            Trophy_btn.transform.SetParent(Trophy_Parent.transform);
            Trophy_btn.transform.localPosition = Trophy_btn_r.transform.localPosition;
            Trophy_btn.transform.localScale = Trophy_btn_r.transform.localScale;

            // trophy_b is set only when the button was made. A call without Office_List leaves it
            // false, so a later SetOffice tries again.
            trophy_b = true;
        }




    }


    /// <summary>
    /// Builds the practice room from p_room plus Office_N, then Prac_, Office_N, _ and Prac_N. It
    /// is parented to Furn_Parent and given the asset's local position and scale.
    /// </summary>
    public void SetPrac()
    {

        Prac_obj_r = (GameObject)Resources.Load("Office/Prefab/p_room" + Office_N + "/Prac_" + Office_N + "_" + Prac_N);

        Prac_obj = (GameObject)Instantiate(Resources.Load("Office/Prefab/p_room" + Office_N + "/Prac_" + Office_N + "_" + Prac_N));

        Prac_obj.transform.SetParent(Furn_Parent.transform);
        Prac_obj.transform.localPosition = Prac_obj_r.transform.localPosition;
        Prac_obj.transform.localScale = Prac_obj_r.transform.localScale;

    }

    /// <summary>
    /// Same pattern for the recording room, with Reco_ and Reco_N.
    /// </summary>
    public void SetReco()
    {
        Reco_obj_r = (GameObject)Resources.Load("Office/Prefab/p_room" + Office_N + "/Reco_" + Office_N + "_" + Reco_N);

        Reco_obj = (GameObject)Instantiate(Resources.Load("Office/Prefab/p_room" + Office_N + "/Reco_" + Office_N + "_" + Reco_N));

        Reco_obj.transform.SetParent(Furn_Parent.transform);
        Reco_obj.transform.localPosition = Reco_obj_r.transform.localPosition;
        Reco_obj.transform.localScale = Reco_obj_r.transform.localScale;
    }
    /// <summary>
    /// Same pattern for the Vera room, with Vera_ and Vera_N. SetBackground builds it from tier 1
    /// on.
    /// </summary>
    public void SetVera()
    {
        Vera_obj_r = (GameObject)Resources.Load("Office/Prefab/p_room" + Office_N + "/Vera_" + Office_N + "_" + Vera_N);

        Vera_obj = (GameObject)Instantiate(Resources.Load("Office/Prefab/p_room" + Office_N + "/Vera_" + Office_N + "_" + Vera_N));

        Vera_obj.transform.SetParent(Furn_Parent.transform);
        Vera_obj.transform.localPosition = Vera_obj_r.transform.localPosition;
        Vera_obj.transform.localScale = Vera_obj_r.transform.localScale;
    }

    /// <summary>
    /// The act room prefab name starts with lowercase act_, the same spelling SetNewOfficeRooms
    /// matches when removing older act clones.
    /// </summary>
    public void SetAct()
    {
        Act_obj_r = (GameObject)Resources.Load("Office/Prefab/p_room" + Office_N + "/act_" + Office_N + "_" + Act_N);

        Act_obj = (GameObject)Instantiate(Resources.Load("Office/Prefab/p_room" + Office_N + "/act_" + Office_N + "_" + Act_N));

        Act_obj.transform.SetParent(Furn_Parent.transform);
        Act_obj.transform.localPosition = Act_obj_r.transform.localPosition;
        Act_obj.transform.localScale = Act_obj_r.transform.localScale;
    }

    /// <summary>
    /// The write room also uses a lowercase prefix, write_, and is built from tier 3 on.
    /// </summary>
    public void SetWrite()
    {
        Write_obj_r = (GameObject)Resources.Load("Office/Prefab/p_room" + Office_N + "/write_" + Office_N + "_" + Write_N);

        Write_obj = (GameObject)Instantiate(Resources.Load("Office/Prefab/p_room" + Office_N + "/write_" + Office_N + "_" + Write_N));

        Write_obj.transform.SetParent(Furn_Parent.transform);
        Write_obj.transform.localPosition = Write_obj_r.transform.localPosition;
        Write_obj.transform.localScale = Write_obj_r.transform.localScale;
    }

    /// <summary>
    /// The comp room uses a lowercase comp_ prefix and is built from tier 4 on.
    /// </summary>
    public void SetComp()
    {
        Comp_obj_r = (GameObject)Resources.Load("Office/Prefab/p_room" + Office_N + "/comp_" + Office_N + "_" + Comp_N);

        Comp_obj = (GameObject)Instantiate(Resources.Load("Office/Prefab/p_room" + Office_N + "/comp_" + Office_N + "_" + Comp_N));

        Comp_obj.transform.SetParent(Furn_Parent.transform);
        Comp_obj.transform.localPosition = Comp_obj_r.transform.localPosition;
        Comp_obj.transform.localScale = Comp_obj_r.transform.localScale;
    }
    /// <summary>
    /// Sizes the scroll list by the saved BUFF_AD value. A value of 0, which is also what a missing
    /// key reads as, gives a height of 2512.3. Any other value gives 2861.7 and moves Office_List
    /// to y 1682.4, but only when an OFFICE(Clone) object exists; otherwise nothing changes.
    /// </summary>
    public void office_scroll_check()
    {
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
        if (shop_controll.BUFF_AD == 0)
        {
            scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(2396.7f, 2512.3f);
        }
        else
        {
            if (GameObject.Find("OFFICE(Clone)"))
            {

                scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(2396.7f, 2861.7f);
                GameObject.Find("Office_List").GetComponent<Transform>().localPosition = new Vector3(0, 1682.4f, 0);
            }

        }
    }

    /// <summary>
    /// Applies room upgrades flagged in shop_controll without rebuilding the whole office. For each
    /// flag that is set, it instantiates the room from the current variant field, then destroys
    /// older clones of that room among backgroundImg's children, plus that room's teacher icons.
    /// Several flags can be handled in one call. The variant fields must already hold the new
    /// numbers, because the surviving clone is picked by its full name.
    /// </summary>
    public void SetNewOfficeRooms()
    {
        Debug.Log("]]]]" + shop_controll.OfficeUpgrade_prac_b);
        if (shop_controll.OfficeUpgrade_offi_b)
        {
            // The trophy button is destroyed before SetOffice. With trophy_b cleared, a new button
            // is placed at the new office clone's trophy anchor.
            DestoryTrophyBtn();
            SetOffice();
            foreach (Transform child in backgroundImg.transform)
            {
                // Names are split on underscores: Off_2_1(Clone) gives Off, 2 and 1(Clone). The
                // first part picks the room kind, and the full name decides which clone survives.
                string[] parse = child.name.Split('_');

                if (parse[0] == "Off" && child.name != "Off_" + Office_N + "_" + Off_N + "(Clone)")
                {
                    Destroy(child.gameObject);
                }
            }
        }
        if (shop_controll.OfficeUpgrade_prac_b)
        {
            SetPrac();
            // The practice teacher is re-created through set_teacher. The loop then removes every
            // TeacherIconImg child whose third underscore part is Prac. Such names need at least
            // two underscores, or parse[2] throws.
            _set_teacher.Instan_Prac_T_Invoke();


            foreach (Transform child in backgroundImg.transform)
            {
                Debug.Log("PRAC");
                string[] parse = child.name.Split('_');

                if (parse[0] == "Prac" && child.name != "Prac_" + Office_N + "_" + Prac_N + "(Clone)")
                {
                    Destroy(child.gameObject);
                }
                if (parse[0] == "TeacherIconImg" && parse[2] == "Prac")
                {
                    Destroy(child.gameObject);
                }
            }
        }

        if (shop_controll.OfficeUpgrade_vocal_b)
        {
            SetReco();
            // Same replacement for the recording room. Old Reco clones and Reco teacher icons are
            // removed after the new room and teacher call.
            _set_teacher.Instan_Reco_T_Invoke();
            foreach (Transform child in backgroundImg.transform)
            {
                Debug.Log("RECO");

                string[] parse = child.name.Split('_');

                if (parse[0] == "Reco" && child.name != "Reco_" + Office_N + "_" + Reco_N + "(Clone)")
                {
                    Destroy(child.gameObject);
                }
                if (parse[0] == "TeacherIconImg" && parse[2] == "Reco")
                {
                    Destroy(child.gameObject);
                }

            }

        }
        if (shop_controll.OfficeUpgrade_vera_b)
        {
            SetVera();
            // Same replacement for the Vera room and its teacher icons.
            _set_teacher.Instan_Vera_T_Invoke();



            foreach (Transform child in backgroundImg.transform)
            {

                Debug.Log("VERA");

                string[] parse = child.name.Split('_');

                if (parse[0] == "Vera" && child.name != "Vera_" + Office_N + "_" + Vera_N + "(Clone)")
                {
                    Destroy(child.gameObject);
                }
                if (parse[0] == "TeacherIconImg" && parse[2] == "Vera")
                {
                    Destroy(child.gameObject);
                }

            }

        }
        if (shop_controll.OfficeUpgrade_act_b)
        {
            SetAct();
            _set_teacher.Instan_Act_T_Invoke();



            foreach (Transform child in backgroundImg.transform)
            {
                string[] parse = child.name.Split('_');

                // act, write and comp are matched in lowercase, the same spelling as their prefab
                // names. An icon name must then carry act in its third part to be removed.
                if (parse[0] == "act" && child.name != "act_" + Office_N + "_" + Act_N + "(Clone)")
                {
                    Destroy(child.gameObject);
                }
                if (parse[0] == "TeacherIconImg" && parse[2] == "act")
                {
                    Destroy(child.gameObject);
                }

            }

        }
        if (shop_controll.OfficeUpgrade_write_b)
        {
            SetWrite();
            _set_teacher.Instan_Write_T_Invoke();


            foreach (Transform child in backgroundImg.transform)
            {
                string[] parse = child.name.Split('_');

                // Keeps only write_ plus the current Office_N and Write_N with (Clone), for
                // example write_3_2(Clone). Other write clones are removed.
                if (parse[0] == "write" && child.name != "write_" + Office_N + "_" + Write_N + "(Clone)")
                {
                    Destroy(child.gameObject);
                }
                if (parse[0] == "TeacherIconImg" && parse[2] == "write")
                {
                    Destroy(child.gameObject);
                }

            }
        }
        if (shop_controll.OfficeUpgrade_comp_b)
        {
            SetComp();
            _set_teacher.Instan_Comp_T_Invoke();



            foreach (Transform child in backgroundImg.transform)
            {
                string[] parse = child.name.Split('_');

                // Keeps only comp_ plus the current Office_N and Comp_N with (Clone). Other comp
                // clones and comp teacher icons are removed.
                if (parse[0] == "comp" && child.name != "comp_" + Office_N + "_" + Comp_N + "(Clone)")
                {
                    Destroy(child.gameObject);
                }
                if (parse[0] == "TeacherIconImg" && parse[2] == "comp")
                {
                    Destroy(child.gameObject);
                }

            }
        }
    }
}
