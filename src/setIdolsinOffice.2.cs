/*
 * Builds and arranges the idol character objects for the current group under a parent container,
 * reading group sizes, member numbers, the special hire and pet flags from PlayerPrefs. GetArray
 * clears the container, loads member numbers and hands off to SetIdols, which sizes IdolsObjs for
 * the active view and then creates the pet, the idols and the special idol. Each creation routes
 * through Setposition using the shared fields a and checkIdol to pick a slot and which object to
 * move. SetPositionY then re-sorts sibling order by height every half second.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class setIdolsinOffice : MonoBehaviour
{
    void Start()
    {

        // Loads saved group limits (default 5 when unset) and idol counts before any rebuild so
        // other managers see current values.
        SpecialIdol_Numbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
        SpecialIdol_Int = PlayerPrefs.GetInt("SpecialIdol_Int");
        manage_Group.Memeber_N_limit_0 = PlayerPrefs.GetInt("Memeber_N_limit_0", 5);
        manage_Group.Memeber_N_limit_1 = PlayerPrefs.GetInt("Memeber_N_limit_1", 5);
        manage_Group.Memeber_N_limit_2 = PlayerPrefs.GetInt("Memeber_N_limit_2", 5);
        manage_Group.NumofIdols_0 = PlayerPrefs.GetInt("NumofIdols_0");
        manage_Group.NumofIdols_1 = PlayerPrefs.GetInt("NumofIdols_1");
        manage_Group.NumofIdols_2 = PlayerPrefs.GetInt("NumofIdols_2");
        // Characters are built at startup only when Tutorial_N equals 1.
        if (Tutorial_controll.Tutorial_N == 1)
        {
            GetArray();
            //생일자 확인
            date_controll.HappyBirthday();
        }
        HavePet = PlayerPrefs.GetInt("HavePet", 0);
        PET_N = PlayerPrefs.GetInt("PET_N", 0);


        // The pet may not exist yet when Start runs, so SetPetBuffInvoke polls once per second
        // until an object named PET appears.
        if (HavePet == 1)
            InvokeRepeating("SetPetBuffInvoke", 0, 1);
    }
    /// <summary>
    /// Applies the pet buff once a PET object is found, then cancels its own repeating call so the
    /// buff is set only once per start.
    /// </summary>
    public void SetPetBuffInvoke()
    {
        if (GameObject.Find("PET"))
        {
            GameObject.Find("PET").GetComponent<PET>().SetPetBuff();
            CancelInvoke("SetPetBuffInvoke");
        }
    }

    /// <summary>
    /// Refreshes group values and rebuilds characters only when needed: always after a group
    /// change, otherwise only when the container's child count differs from the saved idol count.
    /// </summary>
    public void Manage_GetArray()
    {
        manage_Group.Memeber_N_limit_0 = PlayerPrefs.GetInt("Memeber_N_limit_0", 5);
        manage_Group.Memeber_N_limit_1 = PlayerPrefs.GetInt("Memeber_N_limit_1", 5);
        manage_Group.Memeber_N_limit_2 = PlayerPrefs.GetInt("Memeber_N_limit_2", 5);
        manage_Group.NumofIdols_0 = PlayerPrefs.GetInt("NumofIdols_0");
        manage_Group.NumofIdols_1 = PlayerPrefs.GetInt("NumofIdols_1");
        manage_Group.NumofIdols_2 = PlayerPrefs.GetInt("NumofIdols_2");

        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        if (IdolGroup.ChangedNowGroup)
        {
            GetArray();
        }
        else
        {
            // The loop body runs at most once and only serves as a non-empty check; with zero
            // children nothing is rebuilt, while, for example, 4 children against a saved count of
            // 3 triggers GetArray.
            foreach (Transform child in Idol_obj_Parent.transform)
            {
                if (Idol_obj_Parent.transform.childCount != NumofIdols)
                {
                    GetArray();
                    break;
                }
            }
        }

    }

    /// <summary>
    /// Full rebuild entry point: clears existing characters, reads the current group's member
    /// numbers and passes on to SetIdols.
    /// </summary>
    public void GetArray()
    {

        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        manage_Group.Memeber_N_limit_0 = PlayerPrefs.GetInt("Memeber_N_limit_0", 5);
        manage_Group.Memeber_N_limit_1 = PlayerPrefs.GetInt("Memeber_N_limit_1", 5);
        manage_Group.Memeber_N_limit_2 = PlayerPrefs.GetInt("Memeber_N_limit_2", 5);
        manage_Group.NumofIdols_0 = PlayerPrefs.GetInt("NumofIdols_0");
        manage_Group.NumofIdols_1 = PlayerPrefs.GetInt("NumofIdols_1");
        manage_Group.NumofIdols_2 = PlayerPrefs.GetInt("NumofIdols_2");
        // Destroy is deferred to the end of the frame, so old children still count toward
        // childCount during this frame.
        DeleteCharacterBoxes();

        // Member numbers are stored per group and slot, e.g. key Idol_Member_Numbers_1_0 for the
        // first member of group 1.
        Idol_Numbers = new string[NumofIdols];

        for (int i =0; i< NumofIdols; i++)
        {
            Idol_Numbers[i] = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);
        }

        SetIdols();
    }

    /// <summary>
    /// Reads the special hire state, drops it if it duplicates an existing member, sizes IdolsObjs
    /// for the current view and creates all characters before sorting them.
    /// </summary>
    public void SetIdols()
    {
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        SpecialIdol_Numbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
        //특별채용 아이돌 보유중이며 저장된 숫자가 이미 미화오피스에 존재할 경우, 해당 특별채용 아이돌숫자 초기화
        SpecialIdol_Int = PlayerPrefs.GetInt("SpecialIdol_Int");


        // When the special hire's number already appears among the regular members, the saved flag
        // is cleared so the same idol is not shown twice.
        if (SpecialIdol_Int == 1)
        {
            for (int i = 0; i < NumofIdols; i++)
            {
                if (SpecialIdol_Numbers == Idol_Numbers[i])
                {//숫자가 이미 아이돌리스트에 저장되어있으면, 숫자값 초기화
                    PlayerPrefs.SetInt("SpecialIdol_Int", 0);
                    SpecialIdol_Int = PlayerPrefs.GetInt("SpecialIdol_Int");
                    SpecialIdol_Numbers = null;
                    break;
                }
            }
        }


        // Array size depends on the view: office holds idols, special hire and pet; idol home
        // holds idols and pet; cafeteria holds idols and special hire. For example 3 idols with a
        // special hire and a pet give 5 slots in the office.
        HavePet = PlayerPrefs.GetInt("HavePet",0);
        //HOME일때
        if (Main_controll.OFFICE_OBj.activeInHierarchy)
            IdolsObjs = new GameObject[NumofIdols + SpecialIdol_Int + HavePet];
        else
        //CAFE || IDOLHOME 인데 이미 배치되어있을 때
        {
            // 1. IDOL HOME일때
            if (GameObject.Find("IDOLHOME(Clone)"))
                IdolsObjs = new GameObject[NumofIdols + HavePet];
            //2. CAFE일때
            if (GameObject.Find("CAFETERIA(Clone)"))
                IdolsObjs = new GameObject[NumofIdols + SpecialIdol_Int];
        }

        // The pet is never created in the cafeteria; it is created before the idols and takes the
        // last array slot.
        if (!GameObject.Find("CAFETERIA(Clone)"))
        {
            if (HavePet == 1)
            {
                InstantPet();
            }
        }


        // The shared field a doubles as loop counter and slot index for InstantIdols and
        // Setposition; after the loop it equals NumofIdols.
        for (a = 0; a < NumofIdols; a++)
        {
            InstantIdols();
        }

        // Relies on a being NumofIdols here, so the special hire fills the slot right after the
        // regular members.
        if (Main_controll.OFFICE_OBj.activeInHierarchy || GameObject.Find("CAFETERIA(Clone)"))
            SetSpecialIdol();


        SetPositionY();
    }

    /// <summary>
    /// Creates the special hire in slot a, which after SetIdols' loop is the first index past the
    /// regular members; otherwise the stored number is cleared.
    /// </summary>
    public void SetSpecialIdol()
    {
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

   

        if (SpecialIdol_Int == 1)
        {
            Idol_obj_r = (GameObject)Resources.Load("Character/Idols/Me_Idol_AI");
            Idol_obj = (GameObject)Instantiate(Resources.Load("Character/Idols/Me_Idol_AI"));
            // The name encodes slot index and member number separated by slashes, matching the
            // format used for regular idols.
            Idol_obj.name = "Me_Idol_AI_/" + NumofIdols + "/" + SpecialIdol_Numbers;
            Idol_obj.transform.SetParent(Idol_obj_Parent.transform);
            checkIdol = 1;
            Setposition();     
            Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
            IdolsObjs[a] = Idol_obj;
        }
        else
            SpecialIdol_Numbers = null; //특별채용 무조건 초기화
    }

    /// <summary>
    /// Creates one idol for slot a, names it with its member number, parents it, positions it and
    /// records it in IdolsObjs.
    /// </summary>
    public void InstantIdols()
    {
        Idol_obj_r = (GameObject)Resources.Load("Character/Idols/Me_Idol_AI");
        Idol_obj = (GameObject)Instantiate(Resources.Load("Character/Idols/Me_Idol_AI"));
        // Example: a = 2 with member number "7" gives the name Me_Idol_AI_/2/7.
        Idol_obj.name = "Me_Idol_AI_/" + a + "/"+ Idol_Numbers[a];
        Idol_obj.transform.SetParent(Idol_obj_Parent.transform);

        checkIdol = 1;
        Setposition();
        // Scale is copied from the prefab so reparenting under the container keeps the prefab's
        // size.
        Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
        IdolsObjs[a] = Idol_obj;
    }


    /// <summary>
    /// Creates the pet, places it at the last slot's position and stores it at the end of
    /// IdolsObjs.
    /// </summary>
    public void InstantPet()
    {
        Pet_r = (GameObject)Resources.Load("Prefab/PET");
        Pet = (GameObject)Instantiate(Resources.Load("Prefab/PET"));
        Pet.name = "PET";
        Pet.transform.SetParent(Idol_obj_Parent.transform);
        // Setting a to the last index makes Setposition use that slot's coordinates; the idol loop
        // afterwards resets a to 0.
        a = IdolsObjs.Length - 1;
        checkIdol = 2;
        Setposition();
        Pet.transform.localScale = Pet_r.transform.localScale;
        IdolsObjs[IdolsObjs.Length - 1] = Pet;

        // When the pet was just changed, the old buff is cancelled and the new pet's buff applied,
        // and the flag is reset so this happens once.
        if (Interior_pet.ChangePet)
        {
            Pet.GetComponent<PET>().Cancel_SetPetBuff();
            Pet.GetComponent<PET>().SetPetBuff();
            Interior_pet.ChangePet = false;
        }

    }

    /// <summary>
    /// Orders siblings by height so characters lower on screen are drawn later and appear in front,
    /// then reschedules itself.
    /// </summary>
    public void SetPositionY()
    {
        // Cancelling first keeps repeated calls from stacking more than one pending timer.
        CancelInvoke("SetPositionY");
        IdolPosition_Y = new List<float>();
        for (int n = 0; n < IdolsObjs.Length; n++)
        {
            //트랜스폼 위치 입력
            IdolPosition_Y.Add(IdolsObjs[n].transform.localPosition.y);
        }
        //오름차순
        IdolPosition_Y.Sort();
        //순서대로 정렬
        for (int j = 0; j < IdolPosition_Y.Count; j++)
        {
            for (int k = 0; k < IdolsObjs.Length; k++)
            {
                if (IdolPosition_Y[j] == IdolsObjs[k].transform.localPosition.y)
                {
                    IdolsObjs[k].transform.SetAsFirstSibling();
                }
            }
        }
        SetPositionY_Invoke();
    }

    /// <summary>
    /// Runs SetPositionY again after 0.5 seconds, making the sort a continuous half-second loop.
    /// </summary>
    public void SetPositionY_Invoke()
    {
        Invoke("SetPositionY", 0.5f);
    }

    /// <summary>
    /// Fills the coordinate tables for the container's layout and moves the idol (checkIdol 1) or
    /// pet (checkIdol 2) to slot a.
    /// </summary>
    public void Setposition()
    {

        // Home layout is a 4 by 3 grid; for example slot 5 is at (-37, 487).
        if (Idol_obj_Parent.name == "HOMEIdols_grp")
        {

            //x
            Position_x_[0] = -230;
            Position_x_[1] = -37;
            Position_x_[2] = 156;
            Position_x_[3] = 348;
            Position_x_[4] = -230;
            Position_x_[5] = -37;
            Position_x_[6] = 156;
            Position_x_[7] = 348;
            Position_x_[8] = -230;
            Position_x_[9] = -37;
            Position_x_[10] = 156;
            Position_x_[11] = 348;
            //y
            Position_y_[0] = 675;
            Position_y_[1] = 675;
            Position_y_[2] = 675;
            Position_y_[3] = 675;
            Position_y_[4] = 487;
            Position_y_[5] = 487;
            Position_y_[6] = 487;
            Position_y_[7] = 487;
            Position_y_[8] = 297;
            Position_y_[9] = 297;
            Position_y_[10] = 297;
            Position_y_[11] = 297;
        }



        // Office layouts vary by Office_N; values 4 and above share one layout.
        if (Idol_obj_Parent.name == "Idols_grp")
        {
            //x
            if (office_controll.Office_N == 0)
            {
                //x
                Position_x_[0] = -326;
                Position_x_[1] = -126;
                Position_x_[2] = 58;
                Position_x_[3] = -712;
                Position_x_[4] = -517;
                Position_x_[5] = -318;
                Position_x_[6] = -126;
                Position_x_[7] = 72;
                Position_x_[8] = -126;
                Position_x_[9] = 72;
                Position_x_[10] = -126;
                Position_x_[11] = 75;
                //y
                Position_y_[0] = 230;
                Position_y_[1] = 230;
                Position_y_[2] = 230;
                Position_y_[3] = 20;
                Position_y_[4] = 20;
                Position_y_[5] = 20;
                Position_y_[6] = 20;
                Position_y_[7] = 20;
                Position_y_[8] = -184;
                Position_y_[9] = -184;
                Position_y_[10] = -403;
                Position_y_[11] = -403;
            } else if (office_controll.Office_N == 1)
            {
                Position_x_[0] = 155;
                Position_x_[1] = 378;
                Position_x_[2] = 155;
                Position_x_[3] = 378;
                Position_x_[4] = -311;
                Position_x_[5] = -95;
                Position_x_[6] = 155;
                Position_x_[7] = 378;
                Position_x_[8] = 155;
                Position_x_[9] = 378;
                Position_x_[10] = 378;
                //y
                Position_y_[0] = 299;
                Position_y_[1] = 299;
                Position_y_[2] = 85;
                Position_y_[3] = 85;
                Position_y_[4] = -200;
                Position_y_[5] = -200;
                Position_y_[6] = -200;
                Position_y_[7] = -200;
                Position_y_[8] = -490;
                Position_y_[9] = -490;
                Position_y_[10] = -490;
            }
            else if (office_controll.Office_N == 2)
            {
                Position_x_[0] = -212;
                Position_x_[1] = -11;
                Position_x_[2] = 182;
                Position_x_[3] = 380;
                Position_x_[4] = -212;
                Position_x_[5] = -11;
                Position_x_[6] = 182;
                Position_x_[7] = 380;
                Position_x_[8] = -212;
                Position_x_[9] = -11;
                Position_x_[10] = 182;
                Position_x_[11] = 380;

                Position_y_[0] = 635;
                Position_y_[1] = 635;
                Position_y_[2] = 635;
                Position_y_[3] = 635;
                Position_y_[4] = 200;
                Position_y_[5] = 200;
                Position_y_[6] = 200;
                Position_y_[7] = 200;
                Position_y_[8] = -206;
                Position_y_[9] = -206;
                Position_y_[10] = -206;
                Position_y_[11] = -206;
            }
            else if (office_controll.Office_N == 3)
            {
                //x
                Position_x_[0] = -298;
                Position_x_[1] = -106;
                Position_x_[2] = 107;
                Position_x_[3] = 310;
                Position_x_[4] = -298;
                Position_x_[5] = -106;
                Position_x_[6] = 107;
                Position_x_[7] = 310;
                Position_x_[8] = -298;
                Position_x_[9] = -106;
                Position_x_[10] = 107;
                Position_x_[11] = 310;
                //y
                Position_y_[0] = 635;
                Position_y_[1] = 635;
                Position_y_[2] = 635;
                Position_y_[3] = 635;
                Position_y_[4] = 271;
                Position_y_[5] = 271;
                Position_y_[6] = 271;
                Position_y_[7] = 271;
                Position_y_[8] = -228;
                Position_y_[9] = -228;
                Position_y_[10] = -228;
                Position_y_[11] = -228;
            }
            if (office_controll.Office_N >= 4)
            {
                Position_x_[0] = 0;
                Position_x_[1] = -537;
                Position_x_[2] = -317;
                Position_x_[3] = -80;
                Position_x_[4] = 123;
                Position_x_[5] = 337;
                Position_x_[6] = -537;
                Position_x_[7] = -317;
                Position_x_[8] = -537;
                Position_x_[9] = -317;
                Position_x_[10] = -80;
                Position_x_[11] = 123;

                Position_y_[0] = 73;
                Position_y_[1] = -208;
                Position_y_[2] = -208;
                Position_y_[3] = -208;
                Position_y_[4] = -208;
                Position_y_[5] = -208;
                Position_y_[6] = -411;
                Position_y_[7] = -411;
                Position_y_[8] = -600;
                Position_y_[9] = -600;
                Position_y_[10] = -600;
                Position_y_[11] = -600;
            }
        }

        

        // Cafeteria uses six seats per row across two rows for its first twelve slots.
        if (Idol_obj_Parent.name == "CAFETERIAIdols_grp")
        {
            //x
            Position_x_[0] = -588;
            Position_x_[1] = -378;
            Position_x_[2] = -154;
            Position_x_[3] = 51;
            Position_x_[4] = 250;
            Position_x_[5] = 446;
            Position_x_[6] = -126;
            Position_x_[7] = 72;
            Position_x_[8] = -126;
            Position_x_[9] = 72;
            Position_x_[10] = -126;
            Position_x_[11] = 75;
            //y
            Position_y_[0] = 463;
            Position_y_[1] = 463;
            Position_y_[2] = 463;
            Position_y_[3] = 463;
            Position_y_[4] = 463;
            Position_y_[5] = 463;
            Position_y_[6] = 252;
            Position_y_[7] = 252;
            Position_y_[8] = 252;
            Position_y_[9] = 252;
            Position_y_[10] = 252;
            Position_y_[11] = 252;
        }

        // checkIdol decides which object is moved; it is set just before each call by the creating
        // method.
        if (checkIdol == 1)
        { 
            Idol_obj.transform.localPosition = new Vector3(Position_x_[a], Position_y_[a],0);
        }
        if (checkIdol == 2)
        {
            Pet.transform.localPosition = new Vector3(Position_x_[a], Position_y_[a], 0);
        }


    }

    public void SaveIdolPosition()
    {


    }
    /// <summary>
    /// Destroys every child of the container, including any pet and special hire.
    /// </summary>
    public void DeleteCharacterBoxes()
    {
        foreach (Transform child in Idol_obj_Parent.transform)
        {
            if (child.gameObject != null)
            {
                Destroy(child.gameObject);
            }
        }
    }
    /// <summary>
    /// Removes the special hire, found at index NumofIdols right after the regular members, and
    /// shrinks IdolsObjs by one.
    /// </summary>
    public void DeleteOnlySPIdol()
    {
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // Nothing is removed when no slot exists past the members or that slot holds the pet, i.e.
        // when no special hire was created.
        if (NumofIdols >= IdolsObjs.Length || IdolsObjs[NumofIdols] == Pet)
            return;
        Destroy(IdolsObjs[NumofIdols]);
        List<GameObject> remainingObjs = new List<GameObject>(IdolsObjs);
        remainingObjs.RemoveAt(NumofIdols);
        // Rebuilding the array keeps SetPositionY from reading the destroyed object.
        IdolsObjs = remainingObjs.ToArray();
    }
}
