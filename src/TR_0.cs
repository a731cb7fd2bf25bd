/*
 * Drives a figure walking in the Downtown scene. On Start it reads three numbers from its
 * GameObject name, dresses its UI Image parts from stored hair and clothing IDs, and then
 * alternates between two walking phases. SetMove_0 and SetMove_1 each pick a direction from a
 * table keyed by NPC_Number range and PositionN, then schedule either the other phase after 5–10 s
 * or a pause through StopforaWhile. FixedUpdate moves the object each physics step and, once per
 * direction change, swaps sprites and the Animator controller. Trigger contacts reverse the walk,
 * or halt it for the object named CastingDirector.
 */
using UnityEngine;
using UnityEngine.UI;

public class TR_0 : MonoBehaviour
{
    /// <summary>
    /// Rebuilt from zero at the start of every FixedUpdate, so it holds at most one unit axis
    /// vector.
    /// </summary>
    Vector3 moveDir = Vector3.zero;

    /// <summary>
    /// Current direction: FixedUpdate moves up, down, left or right for U, D, L and R, and leaves
    /// the position unchanged for S.
    /// </summary>
    private TR_D _TR_D;
    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    public Image arm1;
    public Image arm2;
    /// <summary>
    /// Parsed from the object name in Start. NPC_Number and PositionN select the direction table
    /// entry, and TR_Number selects the name keys, the hair ID and the clothing ID.
    /// </summary>
    int NPC_Number, TR_Number, PositionN;
    string TR_name;
    Downtown_controll _Downtown_controll;
    /// <summary>
    /// CloID is assigned only for TR_Number 146–151; any other number keeps whatever value the
    /// field already holds.
    /// </summary>
    public string BasicHairID, CloID;
    /// <summary>
    /// 0 after SetMove_0 and 1 after SetMove_1; StopforaWhile, ReMove_byCD and OnTriggerEnter read
    /// it to run the opposite phase.
    /// </summary>
    int Move_i;
    float ran_f;
    /// <summary>
    /// False means the visuals have not yet been updated for the current _TR_D. Every path that
    /// changes _TR_D resets it, so FixedUpdate reloads sprites and the Animator exactly once per
    /// change.
    /// </summary>
    bool changeD;
    // Use this for initialization
    void Start()
    {
        // Needs a GameObject named "Downtown" that has a Downtown_controll component, otherwise
        // GetComponent is called on null and throws.
        _Downtown_controll = GameObject.Find("Downtown").GetComponent<Downtown_controll>();
        // The name needs at least four '_'-separated parts with numbers at positions 1–3. For
        // example "TR_7_1_147" gives NPC_Number 7, PositionN 1 and TR_Number 147. A missing part
        // throws IndexOutOfRangeException and a non-number throws FormatException.
        string[] name_array = this.gameObject.name.Split('_');
        NPC_Number = int.Parse(name_array[1]);
        PositionN = int.Parse(name_array[2]);
        TR_Number = int.Parse(name_array[3]);
        // Dresses the figure first, then starts the first walking phase, which schedules the rest
        // of the cycle.
        SetImage();
        SetMove_0();
    }

    public void SetImage()
    {
        // lang_int is a string code "1"–"9", and each code picks a suffix for the key
        // "BCD_N_<TR_Number>_name_…". Any other value leaves TR_name unchanged, which is null on
        // the first call.
        if (setting_controll.lang_int == "1")
        {
            TR_name = PlayerPrefs.GetString("BCD_N_" + TR_Number + "_name_kr");
        }
        if (setting_controll.lang_int == "2")
        {
            TR_name = PlayerPrefs.GetString("BCD_N_" + TR_Number + "_name_eng");
        }
        if (setting_controll.lang_int == "3")
        {
            TR_name = PlayerPrefs.GetString("BCD_N_" + TR_Number + "_name_port");
        }
        if (setting_controll.lang_int == "4")
        {
            TR_name = PlayerPrefs.GetString("BCD_N_" + TR_Number + "_name_jp");
        }
        if (setting_controll.lang_int == "5")
        {
            TR_name = PlayerPrefs.GetString("BCD_N_" + TR_Number + "_name_ch");
        }
        if (setting_controll.lang_int == "6")
        {
            TR_name = PlayerPrefs.GetString("BCD_N_" + TR_Number + "_name_ch_b");
        }
        if (setting_controll.lang_int == "7")
        {
            TR_name = PlayerPrefs.GetString("BCD_N_" + TR_Number + "_name_tl");
        }
        if (setting_controll.lang_int == "8")
        {
            TR_name = PlayerPrefs.GetString("BCD_N_" + TR_Number + "_name_ind");
        }
        if (setting_controll.lang_int == "9")
        {
            TR_name = PlayerPrefs.GetString("BCD_N_" + TR_Number + "_name_esp");
        }

        // TR_Number is used as an index, so it must be within the bounds of BCD_Basic_Hair.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[TR_Number];

        if(TR_Number == 146)
        {
            CloID = "mc_co_24";
        }
        if (TR_Number == 147)
        {
            CloID = "mc_ct_14";
        }
        if (TR_Number == 148)
        {
            CloID = "fc_ct_21";
        }
        if (TR_Number == 149)
        {
            CloID = "fc_ct_7";
        }
        if (TR_Number == 150)
        {
            CloID = "mc_p_14";
        }
        if (TR_Number == 151)
        {
            CloID = "fc_p_2";
        }

        // The starting look uses the same front-facing suffixes as SetIdolHair_D (hair "_b",
        // clothing "_a"), and both legs share the "_d" sprite. Resources.Load returns null for a
        // missing path, which leaves that Image without a sprite.
        Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_a");
        Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_d");
        Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_d");
    }

    public void SetMove_0()
    {
        // Defaults to S, so combinations not listed below, such as NPC_Number 25 or above, leave
        // the figure standing.
        _TR_D = TR_D.S;
        Move_i = 0;
        // SetMove_1 holds the mirrored direction for every entry here, except the S entries. This
        // makes the figure walk back and forth over the same path; for example NPC_Number 7 with
        // PositionN 1 goes R here and L there.
        if (NPC_Number < 2)
        {
            if (PositionN == 0)
            {
                _TR_D = TR_D.D;
            }
            if (PositionN == 1)
            {
                _TR_D = TR_D.U;
            }
            if (PositionN == 2)
            {
                _TR_D = TR_D.U;
            }
        }
        if (NPC_Number >= 2 && NPC_Number < 6)
        {
            if (PositionN == 0)
            {
                _TR_D = TR_D.S;
            }
            if (PositionN == 1)
            {
                _TR_D = TR_D.R;
            }
            if (PositionN == 2)
            {
                _TR_D = TR_D.L;
            }
            if (PositionN == 3)
            {
                _TR_D = TR_D.R;
            }
            if (PositionN == 4)
            {
                _TR_D = TR_D.L;
            }
        }
        if(NPC_Number >= 6 && NPC_Number < 10)
        {
            if(PositionN == 0)
            {
                _TR_D = TR_D.L;
            }
            if(PositionN == 1)
            {
                _TR_D = TR_D.R;
            }
        }
        if (NPC_Number >= 10 && NPC_Number < 14)
        {
            if (PositionN == 0)
            {
                _TR_D = TR_D.L;
            }
            if (PositionN == 1)
            {
                _TR_D = TR_D.R;
            }
        }
        if (NPC_Number >= 14 && NPC_Number < 18)
        {
            if (PositionN == 0)
            {
                _TR_D = TR_D.L;
            }
            if (PositionN == 1)
            {
                _TR_D = TR_D.R;
            }
        }
        if (NPC_Number >= 18 && NPC_Number < 22)
        {
            if (PositionN == 0)
            {
                _TR_D = TR_D.R;
            }
            if (PositionN == 1)
            {
                _TR_D = TR_D.L;
            }
        }
        if (NPC_Number >= 22 && NPC_Number < 25)
        {
            if (PositionN == 0)
            {
                _TR_D = TR_D.R;
            }
            if (PositionN == 1)
            {
                _TR_D = TR_D.L;
            }
            if (PositionN == 2)
            {
                _TR_D = TR_D.S;
            }
        }

        // Reset so that the next FixedUpdate applies the sprites and controller for the new
        // direction.
        changeD = false;

        // The int overload of Random.Range excludes its maximum, so a runs 0–99 and a < 30 gives a
        // 30% chance of a pause after 3–20 s. Otherwise the figure switches phase after 5–10 s.
        int a = Random.Range(0, 100);
        if (a < 30)
        {
            float waitR = Random.Range(3f, 20f);
            // Invoke looks the method up by this string, so the string must match the method name
            // exactly.
            Invoke("StopforaWhile", waitR);
        }
        else
        {
            ran_f = Random.Range(5f, 10f);
            Invoke("SetMove_1", ran_f);
        }
    }

    public void SetMove_1()
    {
        // Sets Move_i to 1 so that StopforaWhile and the reversal paths go back to SetMove_0.
        _TR_D = TR_D.S;
        Move_i = 1;
        if (NPC_Number < 2)
        {
            if (PositionN == 0)
            {
                _TR_D = TR_D.U;
            }
            if (PositionN == 1)
            {
                _TR_D = TR_D.D;
            }
            if (PositionN == 2)
            {
                _TR_D = TR_D.D;
            }
        }
        if (NPC_Number >= 2 && NPC_Number < 6)
        {
            if (PositionN == 0)
            {
                _TR_D = TR_D.S;
            }
            if (PositionN == 1)
            {
                _TR_D = TR_D.L;
            }
            if (PositionN == 2)
            {
                _TR_D = TR_D.R;
            }
            if (PositionN == 3)
            {
                _TR_D = TR_D.L;
            }
            if (PositionN == 4)
            {
                _TR_D = TR_D.R;
            }
        }
        if (NPC_Number >= 6 && NPC_Number < 10)
        {
            if (PositionN == 0)
            {
                _TR_D = TR_D.R;
            }
            if (PositionN == 1)
            {
                _TR_D = TR_D.L;
            }
        }
        if (NPC_Number >= 10 && NPC_Number < 14)
        {
            if (PositionN == 0)
            {
                _TR_D = TR_D.R;
            }
            if (PositionN == 1)
            {
                _TR_D = TR_D.L;
            }
        }
        if (NPC_Number >= 14 && NPC_Number < 18)
        {
            if (PositionN == 0)
            {
                _TR_D = TR_D.R;
            }
            if (PositionN == 1)
            {
                _TR_D = TR_D.L;
            }
        }
        if (NPC_Number >= 18 && NPC_Number < 22)
        {
            if (PositionN == 0)
            {
                _TR_D = TR_D.L;
            }
            if (PositionN == 1)
            {
                _TR_D = TR_D.R;
            }
        }
        if (NPC_Number >= 22 && NPC_Number < 25)
        {
            if (PositionN == 0)
            {
                _TR_D = TR_D.L;
            }
            if (PositionN == 1)
            {
                _TR_D = TR_D.R;
            }
            if (PositionN == 2)
            {
                _TR_D = TR_D.S;
            }
        }
        changeD = false;

        // Uses the same 30/70 split as SetMove_0, but the non-pause branch schedules SetMove_0,
        // which closes the cycle.
        int a = Random.Range(0, 100);
        if (a < 30)
        {
            float waitR = Random.Range(3f, 20f);
            Invoke("StopforaWhile", waitR);
        }
        else
        {
            ran_f = Random.Range(5f, 10f);
            Invoke("SetMove_0", ran_f);
        }
        
    }

    /// <summary>
    /// Inside FixedUpdate, Time.deltaTime returns the fixed timestep, so the speed is 0.4 units per
    /// second. With a 0.02 s step, that is 0.008 units per step.
    /// </summary>
    public void FixedUpdate()
    {
        moveDir = Vector3.zero;
        // _TR_D holds one value, so at most one of the four direction branches below runs per
        // step.
        if(_TR_D != TR_D.S)
        {
            if (_TR_D == TR_D.U)
            {
                moveDir += Vector3.up;
                // Sprites and the Animator controller are loaded only on the first step after a
                // change, not again on every physics step.
                if (!changeD)
                {
                    SetIdolHair_U();
                    GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Idol_walk_U");
                    changeD = true;
                }
            }
            if (_TR_D == TR_D.D)
            {
                moveDir += Vector3.down;
                if (!changeD)
                {
                    SetIdolHair_D();
                    GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Idol_walk_U");
                    changeD = true;
                }
            }
            if (_TR_D == TR_D.L)
            {
                moveDir += Vector3.left;
                if (!changeD)
                {
                    SetIdolHair_L();
                    GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Idol_walk_L");
                    changeD = true;
                }
            }
            if (_TR_D == TR_D.R)
            {
                moveDir += Vector3.right;
                if (!changeD)
                {
                    SetIdolHair_R();
                    GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Me_Idol_walk_R");
                    changeD = true;
                }
            }
            transform.position += moveDir * Time.deltaTime * 0.4f;
        }
        else
        {
            // When standing, the figure uses the front-facing sprites and the "Train_Me_Anim"
            // controller, started at the "defalt_trainAnim" state.
            if (!changeD)
            {
                SetIdolHair_D();
                GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Char_Animation/Train_Me_Anim");
                GetComponent<Animator>().Play("defalt_trainAnim");
                changeD = true;
            }
        }
    }

    public void OnTriggerEnter(Collider collider)
    {
        // The whole handler is skipped while CastingDirector.NowCDisTalking is true, so a contact
        // then neither stops nor reverses the figure.
        if(!CastingDirector.NowCDisTalking)
        {
            // The match is on the exact object name.
            if (collider.name == "CastingDirector")
            {
                _TR_D = TR_D.S;
                changeD = false;
                // This is a static field, so only one NPC is recorded at a time; a later contact
                // overwrites it.
                Downtown_controll.NowTalkingNPC = this.gameObject;
                // Cancels both pending phase switches so that the figure stays stopped until
                // something such as ReMove_byCD restarts it.
                CancelInvoke("SetMove_1");
                CancelInvoke("SetMove_0");
            }
            else
            {
                // Any other collider reverses the walk: the queued opposite phase is cancelled and
                // then run at once. Cancelling first stops the old Invoke from switching the phase
                // a second time later.
                if (Move_i == 0)
                {
                    CancelInvoke("SetMove_1");
                    SetMove_1();
                }
                else if (Move_i == 1)
                {
                    CancelInvoke("SetMove_0");
                    SetMove_0();
                }
            }
        }
    }

    /// <summary>
    /// Performs the same reversal as the non-CastingDirector trigger path, but can be called from
    /// other scripts.
    /// </summary>
    public void ReMove_byCD()
    {
        if (Move_i == 0)
        {
            CancelInvoke("SetMove_1");
            SetMove_1();
        }
        else if (Move_i == 1)
        {
            CancelInvoke("SetMove_0");
            SetMove_0();
        }
    }

    /// <summary>
    /// Holds the figure still, then runs the phase opposite to Move_i after 3–10 s. Move_i is not
    /// changed here, so the back-and-forth cycle resumes where it left off.
    /// </summary>
    public void StopforaWhile()
    {
        _TR_D = TR_D.S;
        changeD = false;
        float waitR = Random.Range(3f, 10f);
        if (Move_i == 0)
        {
            CancelInvoke("SetMove_1");
            Invoke("SetMove_1", waitR);
        }
        else if (Move_i == 1)
        {
            CancelInvoke("SetMove_0");
            Invoke("SetMove_0", waitR);
        }
    }

    /// <summary>
    /// Uses hair "_d" and clothing "_c", and moves both arms to be the first siblings. UI draws
    /// later siblings on top, so the arms render beneath the body parts.
    /// </summary>
    public void SetIdolHair_U()
    {
        Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_d");
        Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_c");
        arm1.transform.SetAsFirstSibling();
        arm2.transform.SetAsFirstSibling();
    }

    /// <summary>
    /// Uses the front-facing hair "_b" and clothing "_a", and makes the arms the last siblings so
    /// they draw on top.
    /// </summary>
    public void SetIdolHair_D()
    {
        Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_a");
        arm1.transform.SetAsLastSibling();
        arm2.transform.SetAsLastSibling();
    }

    /// <summary>
    /// Uses hair "_c"; SetIdolHair_R differs only by using hair "_a", and both use clothing "_b".
    /// </summary>
    public void SetIdolHair_L()
    {
        Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_c");
        Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_b");
        arm1.transform.SetAsLastSibling();
        arm2.transform.SetAsLastSibling();
    }

    public void SetIdolHair_R()
    {
        Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_a");
        Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_b");
        arm1.transform.SetAsLastSibling();
        arm2.transform.SetAsLastSibling();
    }
}
