/*
 * Wanders a pet sprite in one of four screen directions and, on a timer, applies a buff chosen by
 * the saved pet number. Start reads that number into the static PET_N, then CollisionInvoke runs
 * every 5 seconds to reset the collider and pick a new direction with RandomDirection. FixedUpdate
 * then moves the pet and, once per direction change, swaps in the matching animator controller
 * from Resources. SetPetBuff schedules PetBuff every 180 seconds, which adds money or raises one
 * stat of every member of the current group, then shows a "+N" popup for one second.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// FixedUpdate maps U, D, L and R to up, down, left and right movement; S skips movement entirely.
/// </summary>
public enum PET_D
{
    U,
    D,
    L,
    R,
    S
}

public class PET : MonoBehaviour
{
    bool IdolMove;

    Vector3 moveDir = Vector3.zero;
    /// <summary>
    /// Starts at the enum default U, so the pet drifts upward until the first CollisionInvoke picks
    /// a direction.
    /// </summary>
    PET_D _PET_D;

    /// <summary>
    /// Guards the animator swap so the controller is loaded once per direction change, not on every
    /// physics step; RandomDirection clears it.
    /// </summary>
    bool changeD = false;

    /// <summary>
    /// Static, so every PET instance shares one pet number; it selects both the animation set and
    /// the buff.
    /// </summary>
    public static int PET_N;

    public Image IconImg;
    public Sprite[] IconSp;

    // Start is called before the first frame update
    void Start()
    {
        // Defaults to 0, the money buff, when no pet number was saved.
        PET_N = PlayerPrefs.GetInt("PET_N", 0);
        
        

        IdolMove = true;

        // The first direction change comes after 5 seconds, then every 5 seconds.
        InvokeRepeating("CollisionInvoke", 5, 5);
    }

    public void SetPetBuff()
    {
        // Each call adds another 180-second schedule rather than replacing one, so pair it with
        // Cancel_SetPetBuff to avoid running the buff twice per interval.
        InvokeRepeating("PetBuff", 180, 180);
    }

    public void Cancel_SetPetBuff()
    {
        CancelInvoke("PetBuff");
    }

    void FixedUpdate()
    {
        if (IdolMove)
        {
            

            moveDir = Vector3.zero;       

            // In the stopped state neither the position nor the animator is touched here, so the
            // controller set by Stop stays.
            if (_PET_D != PET_D.S)
            {
                if (_PET_D == PET_D.U)
                {
                    moveDir += Vector3.up;
                    if (!changeD)
                    {
                        // The path is built from direction and pet number, for example PET_N 3
                        // moving left loads "PET_ANIM/PET_L_3" in the L branch.
                        this.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("PET_ANIM/PET_U_" + PET_N);
                        changeD = true;
                    }
                }

                if (_PET_D == PET_D.D)
                {
                    moveDir += Vector3.down;
                    if (!changeD)
                    {
                        this.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("PET_ANIM/PET_D_" + PET_N);
                        changeD = true;
                    }
                }

                if (_PET_D == PET_D.L)
                {
                    moveDir += Vector3.left;
                    if (!changeD)
                    {
                        this.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("PET_ANIM/PET_L_" + PET_N);
                        changeD = true;
                    }
                }

                if (_PET_D == PET_D.R)
                {
                    moveDir += Vector3.right;
                    if (!changeD)
                    {
                        this.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("PET_ANIM/PET_R_" + PET_N);
                        changeD = true;
                    }
                }

                // Inside FixedUpdate, Time.deltaTime returns the fixed step, so the pet moves 0.4
                // units per second regardless of frame rate.
                this.transform.position += moveDir * Time.deltaTime * 0.4f;
            }

            

        }
    }

    int _PET_D_N = 0;
    bool Stop_b = false;
    public void RandomDirection()
    {
        // Integer Random.Range excludes its upper bound, so this yields 1 to 4 and maps to U, D, L
        // or R with equal chance.
        _PET_D_N = Random.Range(1, 5);

        if (_PET_D_N == 1)
        {
            _PET_D = PET_D.U;            
        }

        if (_PET_D_N == 2)
        {
            _PET_D = PET_D.D;
        }

        if (_PET_D_N == 3)
        {
            _PET_D = PET_D.L;
        }

        if (_PET_D_N == 4)
        {
            _PET_D = PET_D.R;
        }

        if (_PET_D_N == 5)
        {
            Stop();
        }

        // Cleared after the direction is set so the next FixedUpdate loads the animator controller
        // for the new direction.
        changeD = false;

        if (NowOnCollision)
            NowOnCollision = false;
    }

    /// <summary>
    /// Halts movement and shows the up-facing animation set; the pet resumes only when
    /// RandomDirection next picks a direction.
    /// </summary>
    public void Stop()
    {
        _PET_D_N = 5;
        _PET_D = PET_D.S;
        this.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("PET_ANIM/PET_U_" + PET_N);

        if (!Stop_b)
            Stop_b = true;

    }

    bool NowOnCollision = false;
    bool CollisionInvoke_b = false;
    public void CollisionInvoke()
    {
        // Turning the collider off and on makes the physics engine register it anew before the
        // direction changes.
        this.GetComponent<BoxCollider>().enabled = false;
        this.GetComponent<BoxCollider>().enabled = true;

        RandomDirection();
        
        Stop_b = false;
    }

    public void CancelInvokeCollision()
    {
        CancelInvoke("CollisionInvoke");

    }

    public void StartInvokeCollision()
    {
        // Starts at once with no delay; call CancelInvokeCollision first, because Start already
        // scheduled this method and a second schedule would double the direction changes.
        InvokeRepeating("CollisionInvoke", 0f, 5);
    }

    public GameObject PlusPointObj;
    public Text PlusPoint_T;

    public void PetBuff()
    {
        Debug.Log("PetBuff" + PET_N);


        // The member count of the current group; a missing key gives 0, so the stat loops below do
        // nothing.
        int ActiveIdol_N = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // Indexed before any branch, so IconSp needs an entry for every pet number in use.
        IconImg.sprite = IconSp[PET_N];

        // Pet 0 adds to the shared money value; pets 1 to 10 each raise one stat of every member
        // by 1.
        if (PET_N == 0)
        {
            Money_controll.alone += 10;
            Money_controll.G_controll();

            PlusPoint_T.text = string.Format("+10");
        }

        if (PET_N == 1)
        {
            for (int Idol_N = 0; Idol_N < ActiveIdol_N; Idol_N++)
            {
                // Resolves the group slot to a character id, for example group 2, slot 0 reads
                // "Idol_Member_Numbers_2_0".
                string NowIdol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Idol_N);
                string s;

                s = PlayerPrefs.GetString("Char_N_" + NowIdol_N + "_sing");
                // Stats are stored as numeric strings; a missing or non-numeric value makes
                // long.Parse throw, which stops PetBuff before the popup appears. A value of "14"
                // is saved back as "15".
                long l_s = long.Parse(s);
                l_s++;
                PlayerPrefs.SetString("Char_N_" + NowIdol_N + "_sing", l_s.ToString());
            }

            PlusPoint_T.text = string.Format("+1");
        }
        if (PET_N == 2)
        {
            for (int Idol_N = 0; Idol_N < ActiveIdol_N; Idol_N++)
            {
                string NowIdol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Idol_N);
                string s;

                s = PlayerPrefs.GetString("Char_N_" + NowIdol_N + "_dance");
                long l_s = long.Parse(s);
                l_s++;
                PlayerPrefs.SetString("Char_N_" + NowIdol_N + "_dance", l_s.ToString());
            }

            PlusPoint_T.text = string.Format("+1");
        }

        if (PET_N == 3)
        {
            for (int Idol_N = 0; Idol_N < ActiveIdol_N; Idol_N++)
            {
                string NowIdol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Idol_N);
                string s;

                s = PlayerPrefs.GetString("Char_N_" + NowIdol_N + "_variety");
                long l_s = long.Parse(s);
                l_s++;
                PlayerPrefs.SetString("Char_N_" + NowIdol_N + "_variety", l_s.ToString());
            }

            PlusPoint_T.text = string.Format("+1");
        }

        if (PET_N == 4)
        {
            for (int Idol_N = 0; Idol_N < ActiveIdol_N; Idol_N++)
            {
                string NowIdol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Idol_N);
                string s;

                s = PlayerPrefs.GetString("Char_N_" + NowIdol_N + "_act");
                long l_s = long.Parse(s);
                l_s++;
                PlayerPrefs.SetString("Char_N_" + NowIdol_N + "_act", l_s.ToString());
            }

            PlusPoint_T.text = string.Format("+1");
        }

        if (PET_N == 5)
        {
            for (int Idol_N = 0; Idol_N < ActiveIdol_N; Idol_N++)
            {
                string NowIdol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Idol_N);
                string s;

                s = PlayerPrefs.GetString("Char_N_" + NowIdol_N + "_write");
                long l_s = long.Parse(s);
                l_s++;
                PlayerPrefs.SetString("Char_N_" + NowIdol_N + "_write", l_s.ToString());
            }

            PlusPoint_T.text = string.Format("+1");
        }

        if (PET_N == 6)
        {
            for (int Idol_N = 0; Idol_N < ActiveIdol_N; Idol_N++)
            {
                string NowIdol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Idol_N);
                string s;

                s = PlayerPrefs.GetString("Char_N_" + NowIdol_N + "_comp");
                long l_s = long.Parse(s);
                l_s++;
                PlayerPrefs.SetString("Char_N_" + NowIdol_N + "_comp", l_s.ToString());
            }

            PlusPoint_T.text = string.Format("+1");
        }

        if (PET_N == 7)
        {
            for (int Idol_N = 0; Idol_N < ActiveIdol_N; Idol_N++)
            {
                string NowIdol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Idol_N);
                string s;

                s = PlayerPrefs.GetString("Char_N_" + NowIdol_N + "_cool");
                long l_s = long.Parse(s);
                l_s++;
                PlayerPrefs.SetString("Char_N_" + NowIdol_N + "_cool", l_s.ToString());
            }

            PlusPoint_T.text = string.Format("+1");
        }

        if (PET_N == 8)
        {
            for (int Idol_N = 0; Idol_N < ActiveIdol_N; Idol_N++)
            {
                string NowIdol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Idol_N);
                string s;

                s = PlayerPrefs.GetString("Char_N_" + NowIdol_N + "_cute");
                long l_s = long.Parse(s);
                l_s++;
                PlayerPrefs.SetString("Char_N_" + NowIdol_N + "_cute", l_s.ToString());
            }

            PlusPoint_T.text = string.Format("+1");
        }


        if (PET_N == 9)
        {
            for (int Idol_N = 0; Idol_N < ActiveIdol_N; Idol_N++)
            {
                string NowIdol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Idol_N);
                string s;

                s = PlayerPrefs.GetString("Char_N_" + NowIdol_N + "_pretty");
                long l_s = long.Parse(s);
                l_s++;
                PlayerPrefs.SetString("Char_N_" + NowIdol_N + "_pretty", l_s.ToString());
            }

            PlusPoint_T.text = string.Format("+1");
        }


        if (PET_N == 10)
        {
            for (int Idol_N = 0; Idol_N < ActiveIdol_N; Idol_N++)
            {
                string NowIdol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Idol_N);
                string s;

                s = PlayerPrefs.GetString("Char_N_" + NowIdol_N + "_sexy");
                long l_s = long.Parse(s);
                l_s++;
                PlayerPrefs.SetString("Char_N_" + NowIdol_N + "_sexy", l_s.ToString());
            }

            PlusPoint_T.text = string.Format("+1");
        }

        // Shows the popup text set by the matching branch; for a pet number outside 0 to 10 the
        // previous text stays.
        PlusPointObj.SetActive(true);
        // Hides the popup one second later through SetFalsePlusPoint.
        Invoke("SetFalsePlusPoint", 1);
    }

    public void SetFalsePlusPoint()
    {
        PlusPointObj.SetActive(false);
    }
}
