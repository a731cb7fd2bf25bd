/*
 * Moves a walking character around a room and keeps its hair and clothes sprites matched to where
 * it faces. Start parses the character's slot index from its GameObject name and reads outfit IDs
 * from PlayerPrefs. It then schedules CollisionInvoke, which picks a new random direction every
 * five seconds. FixedUpdate turns the current direction into movement. On the first step after
 * each pick, it also swaps the Animator controller and calls one of the four SetIdolHair_ methods,
 * which reload every layer with per-facing sprite suffixes. The Set...Act methods stop walking by
 * clearing IdolMove and load an activity controller with a fixed facing.
 */
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;

using UnityEngine.UI;
using System;

public partial class Me_Idol_controll : MonoBehaviour {
    // Use this for initialization
    void Start () {

        // Walking is on from the start; every activity setter below clears it, and only
        // SetNormal_IDOLHOME sets it again.
        IdolMove = true;
        // The count is keyed by the current group; a missing key yields 0, which makes every slot
        // index at least NumofIdols.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        // Chooses where SpecialIdol_Numbers comes from: the active office wins; otherwise a
        // spawned room clone is used.
        if (Main_controll.OFFICE_OBj.activeInHierarchy==true)
            _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
        else
        {
            // The home lookup runs before the cafeteria one, so when both clones exist the
            // cafeteria component is the one kept.
            if (GameObject.Find("IDOLHOME(Clone)"))
                _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();
            if (GameObject.Find("CAFETERIA(Clone)"))
                _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
        }
       
        // After splitting on sp, field 1 holds the slot index and field 2 the idol number;
        // int.Parse throws if field 1 is not numeric.
        NameSplit = gameObject.name.Split(sp);
        Me_Idol_Name_N = NameSplit[1];

        Me_Idol_Name_N_i = int.Parse(Me_Idol_Name_N);

        // Only slots below NumofIdols take an idol number from the name. The slot equal to
        // NumofIdols uses the special number in CheckHairCloID.
        if (int.Parse(NameSplit[1]) < NumofIdols)
        {

            Idol_Numbers = NameSplit[2];

        }
        // Must run before the first facing change, because every SetIdolHair_ method reads the IDs
        // loaded here.
        GetHairCloID();
        // A delay of 0 makes the first direction pick happen at once; later picks follow every 5
        // seconds.
        InvokeRepeating("CollisionInvoke", 0, 5);
    }

    /// <summary>
    /// Order matters: SetLegImage reads BasicCloID, CloID and NewCloID, which CheckHairCloID fills.
    /// </summary>
    public void GetHairCloID() {
        CheckHairCloID();
        SetLegImage();
    }

    /// <summary>
    /// Sets the facing without clearing changeD, so FixedUpdate swaps sprites only if changeD is
    /// already false.
    /// </summary>
    public void Set_D()
    {
        _Idol_D = Idol_D.D;
    }

    /// <summary>
    /// Forces a down facing and, if no swap has happened since the last pick, loads down sprites at
    /// once and marks the swap done.
    /// </summary>
    public void SetDownAnim()
    {
        _Idol_D = Idol_D.D;
        moveDir += Vector3.down;
        if (!changeD)
        {
            SetIdolHair_D();
            // The down facing uses the same _U walk controller as the up facing.
            GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Idol_walk_U");
            changeD = true;
        }
    }
    /// <summary>
    /// While IdolMove is set, moveDir is rebuilt from zero each physics step, so only the current
    /// _Idol_D contributes. Speed is 0.4 units per second; for example, a 0.02 s step moves 0.008
    /// units.
    /// </summary>
    void FixedUpdate()
    {
        if (IdolMove)
        {
            moveDir = Vector3.zero;
            // S is the stopped state set by Stop; the character then neither moves nor swaps
            // sprites.
            if (_Idol_D != Idol_D.S)
            {
                if (_Idol_D == Idol_D.U)
                {
                    moveDir += Vector3.up;
                    // changeD limits Resources.Load and the sprite swaps to the first step after a
                    // direction pick instead of every physics step.
                    if (!changeD)
                    {
                        SetIdolHair_U();
                        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Idol_walk_U");
                        changeD = true;
                    }
                }
                if (_Idol_D == Idol_D.D)
                {
                    moveDir += Vector3.down;
                    if (!changeD)
                    {
                        SetIdolHair_D();
                        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Idol_walk_U");
                        changeD = true;
                    }
                }
                if (_Idol_D == Idol_D.L)
                {
                    moveDir += Vector3.left;
                    if (!changeD)
                    {
                        SetIdolHair_L();
                        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Idol_walk_L");
                        changeD = true;
                    }
                }
                if (_Idol_D == Idol_D.R)
                {
                    moveDir += Vector3.right;
                    if (!changeD)
                    {
                        SetIdolHair_R();
                        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Idol_walk_R");
                        changeD = true;
                    }
                }
                // The move runs only for the four walking directions, since S skips this block.
                transform.position += moveDir * Time.deltaTime * 0.4f;
            }
        }
    }

    public void RandomDirection()
    {
        // Integer Range excludes its upper bound, so the values are 1 to 4, one per walking
        // direction.
        Idol_D_N = UnityEngine.Random.Range(1, 5);
        if (Idol_D_N == 1)
            _Idol_D = Idol_D.U;
        if (Idol_D_N == 2)
            _Idol_D = Idol_D.D;
        if (Idol_D_N == 3)
            _Idol_D = Idol_D.L;
        if (Idol_D_N == 4)
            _Idol_D = Idol_D.R;
        if (Idol_D_N == 5)
            Stop();
        // Clearing changeD makes the next FixedUpdate load the facing sprites and controller for
        // the new direction.
        changeD = false;
        if (NowOnCollision)
            NowOnCollision = false;
    }
    /// <summary>
    /// Marks the idol as stopped, faces it down with the _U walk controller, and sets Stop_b;
    /// CollisionInvoke clears Stop_b on its next run.
    /// </summary>
    public void Stop()
    {
        Idol_D_N = 5;
        _Idol_D = Idol_D.S;
        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Idol_walk_U");
        SetIdolHair_D();
        if (!Stop_b)
            Stop_b = true;
    }

    /// <summary>
    /// Turns the BoxCollider off and back on before each direction pick, then clears Stop_b.
    /// </summary>
    public void CollisionInvoke()
    {
        GetComponent<BoxCollider>().enabled = false;
        GetComponent<BoxCollider>().enabled = true;
        RandomDirection();
        Stop_b = false;
    }

    /// <summary>
    /// Pairs with StartInvokeCollision. InvokeRepeating does not replace an existing schedule, so
    /// starting without cancelling first adds a second five-second cycle.
    /// </summary>
    public void CancelInvokeCollision()
    {
        CancelInvoke("CollisionInvoke");
    }
    public void StartInvokeCollision()
    {
        InvokeRepeating("CollisionInvoke", 0, 5);
    }

    /// <summary>
    /// Chooses the PlayerPrefs key suffix from the slot. Regular slots use their own idol number,
    /// and the slot equal to NumofIdols uses the office's SpecialIdol_Numbers. Slots above
    /// NumofIdols load nothing and keep their previous IDs. It then reapplies the facing read from
    /// the current hair sprite.
    /// </summary>
    public void CheckHairCloID()
    {
        Debug.Log(int.Parse(NameSplit[1])+"/"+ NumofIdols);
        Debug.Log(Idol_Numbers);
        if (int.Parse(NameSplit[1]) < NumofIdols)
        {
            HairID = PlayerPrefs.GetString("IdolHair" + Idol_Numbers);
            CloID = PlayerPrefs.GetString("IdolClo" + Idol_Numbers);
            SpHairID = PlayerPrefs.GetString("IdolSpHair" + Idol_Numbers, null);
            SpCloID = PlayerPrefs.GetString("IdolSpClo" + Idol_Numbers, null);
            // Animated special clothes get their Animator enabled and a controller named after the
            // ID; the SetIdolHair_ methods skip this ID so they leave that Animator running.
            if(SpCloID == "Sc_co_0"){
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + (SpCloID));
            }
            
            // The two animated special hair IDs are handled the same way and are likewise skipped
            // by the facing methods.
            if(SpHairID == "Sh_co_3"||SpHairID == "Sh_p_3"){
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + (SpHairID));
            }
            
            
            // These base IDs decide the sprite folder later. If HairID equals BasicHairID, the
            // Train_hair folder is used; otherwise NewHairID is loaded from Idol_Hair.
            BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Idol_Numbers)];
            BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(Idol_Numbers)];
            
            NewHairID = PlayerPrefs.GetString("NewHair" + Idol_Numbers);
            NewCloID = PlayerPrefs.GetString("NewClo" + Idol_Numbers);
        }

        // Same loads as above, keyed by the special idol number instead of the one parsed from the
        // name.
        if (int.Parse(NameSplit[1]) == NumofIdols)
        {
            HairID = PlayerPrefs.GetString("IdolHair" + _setIdolsinOffice.SpecialIdol_Numbers);
            CloID = PlayerPrefs.GetString("IdolClo" + _setIdolsinOffice.SpecialIdol_Numbers);
            SpHairID = PlayerPrefs.GetString("IdolSpHair" + _setIdolsinOffice.SpecialIdol_Numbers, null);
            SpCloID = PlayerPrefs.GetString("IdolSpClo" + _setIdolsinOffice.SpecialIdol_Numbers, null);

            BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(_setIdolsinOffice.SpecialIdol_Numbers)];
            BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(_setIdolsinOffice.SpecialIdol_Numbers)];

            NewHairID = PlayerPrefs.GetString("NewHair" + _setIdolsinOffice.SpecialIdol_Numbers);
            NewCloID = PlayerPrefs.GetString("NewClo" + _setIdolsinOffice.SpecialIdol_Numbers);
        }

        // Restores the facing from the hair sprite name's last field. For example, "X_a" or
        // "A_B_C_a" gives a, which maps to R; b maps to D, c to L and d to U. Names with other
        // field counts change nothing.
        if (Me_hair.sprite != null)
        {
            var a_str = (Me_hair.sprite).name;
            string[] _a_str = a_str.Split('_');

            if(_a_str.Length == 2)
            {
                if (_a_str[1] == "a")
                    SetIdolHair_R();
                if (_a_str[1] == "b")
                    SetIdolHair_D();
                if (_a_str[1] == "c")
                    SetIdolHair_L();
                if (_a_str[1] == "d")
                    SetIdolHair_U();
            }
            if(_a_str.Length == 4)
            {
                if (_a_str[3] == "a")
                    SetIdolHair_R();
                if (_a_str[3] == "b")
                    SetIdolHair_D();
                if (_a_str[3] == "c")
                    SetIdolHair_L();
                if (_a_str[3] == "d")
                    SetIdolHair_U();
            }
        }
        
        
    }

    /// <summary>
    /// Left facing: hair and special hair use _c, and body and special clothes use _b. The clothes
    /// suffixes follow their own table: L and R use _b, U uses _c and D uses _a.
    /// </summary>
    public void SetIdolHair_L()
    {

        if (BasicHairID == HairID)
            Me_hair.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_c");
        else
            Me_hair.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_c");

        // An empty special hair ID shows the transparent sprite. The animated IDs are left
        // untouched, so their Animator keeps driving them.
        if (SpHairID.Length > 0)
        {
            if(SpHairID == "Sh_co_3"||SpHairID == "Sh_p_3"){
                
            }else{
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.transform.localRotation = new Quaternion(0f,0f,0f,0f);
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHairID + "_c");
            }
        }
            
        else
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");

        
        // Base clothes come from Train_clo when CloID equals BasicCloID, otherwise NewCloID comes
        // from Idol_Clo.
        if (BasicCloID == CloID)
            Me_clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_b");
        else
            Me_clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_b");

        if (SpCloID.Length > 0){
            if(SpCloID == "Sc_co_0"){
                
            }else{
                SpClo.GetComponent<Animator>().enabled = false;
                 SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + SpCloID + "_b");
            }
        }
            
        else
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");

        // Only the local z is reset; x and y are kept.
        SpClo.transform.localPosition = new Vector3(SpClo.transform.localPosition.x,SpClo.transform.localPosition.y,0);
        // Special clothes go first among siblings and both arms go last; only the up facing
        // reverses this order.
        SpClo.transform.SetAsFirstSibling();
        arm1.transform.SetAsLastSibling();
        arm2.transform.SetAsLastSibling();
       
    }

    /// <summary>
    /// Right facing loads the same _c hair and special hair sprites as the left facing.
    /// </summary>
    public void SetIdolHair_R()
    {
        if (BasicHairID == HairID)
            Me_hair.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_a");
        else
            Me_hair.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_a");
        if (SpHairID.Length > 0){
             if(SpHairID == "Sh_co_3"||SpHairID == "Sh_p_3"){
                
            }else{
                SpHair.GetComponent<Animator>().enabled = false;
                // For special hair, this rotation is the only difference from the left facing.
                SpHair.transform.localRotation = new Quaternion(0f,180f,0f,0f);
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHairID + "_c");
            }
        }
           
        else
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        if (BasicCloID == CloID)
            Me_clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_b");
        else
            Me_clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_b");
        if (SpCloID.Length > 0){
            if(SpCloID == "Sc_co_0"){
                
            }else{
                SpClo.GetComponent<Animator>().enabled = false;
                 SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + SpCloID + "_b");
            }
        }
           
        else
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");

            SpClo.transform.localPosition = new Vector3(SpClo.transform.localPosition.x,SpClo.transform.localPosition.y,0);
        SpClo.transform.SetAsFirstSibling();
        arm1.transform.SetAsLastSibling();
        arm2.transform.SetAsLastSibling();
    }

    /// <summary>
    /// Up facing uses _d for hair and special hair, and _c for clothes.
    /// </summary>
    public void SetIdolHair_U()
    {
        if (BasicHairID == HairID)
            Me_hair.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_d");
        else
            Me_hair.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_d");
        if (SpHairID.Length > 0){
            if(SpHairID == "Sh_co_3"||SpHairID == "Sh_p_3"){
                
            }else{
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.transform.localRotation = new Quaternion(0f,0f,0f,0f);
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHairID + "_d");
            }
        }   
        else
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        if (BasicCloID == CloID)
            Me_clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_c");
        else
            Me_clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_c");
        if (SpCloID.Length > 0){
            if(SpCloID == "Sc_co_0"){
                
            }else{
                SpClo.GetComponent<Animator>().enabled = false;
                 SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + SpCloID + "_c");
            }
        }
            
        else
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");

            SpClo.transform.localPosition = new Vector3(SpClo.transform.localPosition.x,SpClo.transform.localPosition.y,0);
            // Reversed sibling order from the other three facings: special clothes last, arms
            // first.
            SpClo.transform.SetAsLastSibling();
        arm1.transform.SetAsFirstSibling();
        arm2.transform.SetAsFirstSibling();
        
    }
    
    /// <summary>
    /// Down facing uses _b for hair and special hair, and _a for clothes.
    /// </summary>
    public void SetIdolHair_D()
    {
        if (BasicHairID == HairID)
            Me_hair.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        else
            Me_hair.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        if (SpHairID.Length > 0){
            if(SpHairID == "Sh_co_3"||SpHairID == "Sh_p_3"){
                
            }else{
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.transform.localRotation = new Quaternion(0f,0f,0f,0f);
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHairID + "_b");
            }
        }
            
         else
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        
        if (BasicCloID == CloID)
            Me_clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
        else
            Me_clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
        if (SpCloID.Length > 0){
            if(SpCloID == "Sc_co_0"){
                
            }else{
                SpClo.GetComponent<Animator>().enabled = false;
                 SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + SpCloID + "_a");
            }
        }
            
        else
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
            SpClo.transform.localPosition = new Vector3(SpClo.transform.localPosition.x,SpClo.transform.localPosition.y,0);
            SpClo.transform.SetAsFirstSibling();
        arm1.transform.SetAsLastSibling();
        arm2.transform.SetAsLastSibling();
        
    }

    /// <summary>
    /// Both legs get the same _d clothes sprite. This runs only from GetHairCloID, not on facing
    /// changes.
    /// </summary>
    public void SetLegImage()
    {
        if (BasicCloID == CloID)
        {
            Me_leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            Me_leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");

        }
        else
        {
            Me_leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            Me_leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");

        }
    }
    /// <summary>
    /// Resumes walking facing down. changeD is not cleared, so sprites follow the new direction
    /// only after the next RandomDirection.
    /// </summary>
    public void SetNormal_IDOLHOME()
    {
        IdolMove = true;
        SetIdolHair_D();
        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Idol_walk_U");
    }

    /// <summary>
    /// The activity setters keep the CollisionInvoke schedule running, but FixedUpdate ignores the
    /// changing direction while IdolMove is false.
    /// </summary>
    public void SetRoomAct()
    {
        SetIdolHair_D();
        IdolMove = false;
        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Room");
    }

    public void SetTVAct()
    {
        SetIdolHair_U();
        IdolMove = false;
        // Integer Range gives 0, 1 or 2, choosing one of three TV controllers.
        int _TV_Index = UnityEngine.Random.Range(0, 3);
        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_TV_" + _TV_Index);
    }
    /// <summary>
    /// Uses the same Kitchen controller and up facing as SetKitchenAct.
    /// </summary>
    public void SetWashAct()
    {
        SetIdolHair_U();
        IdolMove = false;
        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Kitchen");
    }

    public void SetToiletAct()
    {
        SetIdolHair_D();
        IdolMove = false;
        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Toilet");
    }

    public void SetBathAct()
    {
        SetIdolHair_D();
        IdolMove = false;
        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Bath");
    }

    public void SetKitchenAct()
    {
        SetIdolHair_U();
        IdolMove = false;
        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Kitchen");
    }

    public void SetTableAct()
    {
        SetIdolHair_D();
        IdolMove = false;
        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Table");
    }
    /// <summary>
    /// The back view at a table faces up and uses the cafe table-back controller.
    /// </summary>
    public void SetTableAct_Back()
    {
        SetIdolHair_U();
        IdolMove = false;
        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/CAFE_table_back");
    }

    /// <summary>
    /// The cafe activity also faces up.
    /// </summary>
    public void SetCAFEAct()
    {
        SetIdolHair_U();
        IdolMove = false;
        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/CAFE_anim");
    }
}
