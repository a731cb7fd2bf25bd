/*
 * Drives a wandering pet sprite and a periodic bonus it grants. Start reads the stored pet number
 * and begins calling CollisionInvoke every 5 seconds, which picks a new random direction.
 * FixedUpdate then moves the pet that way and swaps its animator controller once per direction
 * change, guarded by changeD. Separately, SetPetBuff schedules PetBuff every 180 seconds.
 * Depending on the pet number, PetBuff adds money or raises one stat for every member of the
 * current group, then flashes a label for one second.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class PET : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // PET_N selects the animator controllers, the icon sprite and which bonus PetBuff applies;
        // with no saved value it is 0.
        PET_N = PlayerPrefs.GetInt("PET_N", 0);

        IdolMove = true;
        // The first direction change comes 5 seconds after start, then one follows every 5 seconds
        // until CancelInvokeCollision.
        InvokeRepeating("CollisionInvoke", 5, 5);
    }

    public void SetPetBuff()
    {
        // The first bonus arrives 180 seconds after this call and then every 180 seconds;
        // Cancel_SetPetBuff stops all of them.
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
            // In the stopped state the pet neither moves nor reloads its controller, so the
            // controller Stop set stays in place.
            if (_PET_D != PET_D.S)
            {
                if (_PET_D == PET_D.U)
                {
                    moveDir += Vector3.up;
                    // RandomDirection clears changeD, so the controller is loaded from Resources
                    // once per new direction instead of on every physics step.
                    if (changeD == false)
                    {
                        this.GetComponent<Animator>().runtimeAnimatorController
                       = Resources.Load<RuntimeAnimatorController>("PET_ANIM/PET_U_" + PET_N) as RuntimeAnimatorController;

                        changeD = true;
                    }
                }
                if (_PET_D == PET_D.D)
                {
                    moveDir += Vector3.down;
                    if (changeD == false)
                    {
                        this.GetComponent<Animator>().runtimeAnimatorController
                       = Resources.Load<RuntimeAnimatorController>("PET_ANIM/PET_D_" + PET_N) as RuntimeAnimatorController;
                        changeD = true;
                    }
                }
                if (_PET_D == PET_D.L)
                {
                    moveDir += Vector3.left;
                    if (changeD == false)
                    {
                        this.GetComponent<Animator>().runtimeAnimatorController
                       = Resources.Load<RuntimeAnimatorController>("PET_ANIM/PET_L_" + PET_N) as RuntimeAnimatorController;
                        changeD = true;
                    }
                }
                if (_PET_D == PET_D.R)
                {
                    moveDir += Vector3.right;
                    if (changeD == false)
                    {
                        this.GetComponent<Animator>().runtimeAnimatorController
                       = Resources.Load<RuntimeAnimatorController>("PET_ANIM/PET_R_" + PET_N) as RuntimeAnimatorController;
                        changeD = true;
                    }
                }
                // Speed is 0.4 units per second scaled by the step time; with a 0.02 s physics
                // step the pet moves 0.008 units per step.
                transform.position += moveDir * Time.deltaTime * 0.4f;
            }
        }
    }

    public void RandomDirection()
    {
        // The integer overload excludes 5, so the result is 1 to 4 and maps to up, down, left or
        // right.
        _PET_D_N = Random.Range(1, 5);

        if (_PET_D_N == 1)
            _PET_D = PET_D.U;

        if (_PET_D_N == 2)
            _PET_D = PET_D.D;

        if (_PET_D_N == 3)
            _PET_D = PET_D.L;

        if (_PET_D_N == 4)
            _PET_D = PET_D.R;

        if (_PET_D_N == 5)
            Stop();

        // Clearing the flag makes the next FixedUpdate load the controller for the new direction.
        changeD = false;

        if (NowOnCollision == true)
            NowOnCollision = false;
    }

    public void Stop()
    {
        _PET_D_N = 5;
        // While idle the pet shows the up-facing controller, and Stop_b is marked; CollisionInvoke
        // clears Stop_b on its next run.
        _PET_D = PET_D.S;

        this.GetComponent<Animator>().runtimeAnimatorController
         = Resources.Load<RuntimeAnimatorController>("PET_ANIM/PET_U_" + PET_N) as RuntimeAnimatorController;

        if (Stop_b == false)
        {
            Stop_b = true;
        }
    }

    public void CollisionInvoke()
    {
        GetComponent<BoxCollider>().enabled = false;
        GetComponent<BoxCollider>().enabled = true;
        RandomDirection();
        // Stop_b is reset after RandomDirection, so each scheduled tick ends with the flag false.
        Stop_b = false;
    }

    public void CancelInvokeCollision()
    {
        // CancelInvoke by name removes every pending CollisionInvoke, including the repeating one
        // started in Start.
        CancelInvoke("CollisionInvoke");
    }

    public void StartInvokeCollision()
    {
            // Unlike Start, the first call runs immediately, and a new direction follows every 5
            // seconds.
            InvokeRepeating("CollisionInvoke", 0, 5);
    }

    public void PetBuff()
    {
        Debug.Log("PetBuff" + PET_N);
        // a is the member count of the currently selected group; each member's id is then read
        // from Idol_Member_Numbers_<group>_<index>.
        int a = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        // The icon is indexed by PET_N, so IconSp needs an entry for each pet number in use.
        IconImg.sprite = IconSp[PET_N];

        //지갑 + 10원
        if(PET_N == 0)
        {
            Money_controll.alone += 10;
            Money_controll.G_controll();
            PlusPoint_T.text = string.Format("+10");
        }

        //보컬 + 1
        if (PET_N == 1)
        {
            for (int i = 0; i < a; i++)
            {
                // Worked example: for group 2 and index 0, the member id comes from
                // Idol_Member_Numbers_2_0. If that id is 7, the stat under Char_N_7_sing is read,
                // say 41, and written back as 42.
                string temp = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);

                string tt = PlayerPrefs.GetString("Char_N_" + temp + "_sing");
                // Stats are stored as decimal strings. A key that does not hold a parseable
                // integer makes long.Parse throw, which ends this PetBuff run before the remaining
                // members are raised and before the label is shown.
                long integerType = long.Parse(tt);
                integerType += 1;
                PlayerPrefs.SetString("Char_N_" + temp + "_sing", (integerType).ToString());
            }
            // The label shows +1 once however many members were raised; with zero members nothing
            // changes, but the label still appears.
            PlusPoint_T.text = string.Format("+1");
        }


        //무용 + 1
        if (PET_N == 2)
        {
            // Each remaining branch repeats the same read, parse, add-one and save loop; only the
            // stat suffix in the key differs.
            for (int i = 0; i < a; i++)
            {
                string temp = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);

                string tt = PlayerPrefs.GetString("Char_N_" + temp + "_dance");
                long integerType = long.Parse(tt);
                integerType += 1;
                PlayerPrefs.SetString("Char_N_" + temp + "_dance", (integerType).ToString());
            }
            PlusPoint_T.text = string.Format("+1");
        }
        //예능감 +1
        if (PET_N == 3)
        {
            for (int i = 0; i < a; i++)
            {
                string temp = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);

                string tt = PlayerPrefs.GetString("Char_N_" + temp + "_variety");
                long integerType = long.Parse(tt);
                integerType += 1;
                PlayerPrefs.SetString("Char_N_" + temp + "_variety", (integerType).ToString());
            }
            PlusPoint_T.text = string.Format("+1");
        }

        //연기력 +1
        if (PET_N == 4)
        {
            for (int i = 0; i < a; i++)
            {
                string temp = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);

                string tt = PlayerPrefs.GetString("Char_N_" + temp + "_act");
                long integerType = long.Parse(tt);
                integerType += 1;
                PlayerPrefs.SetString("Char_N_" + temp + "_act", (integerType).ToString());
            }
            PlusPoint_T.text = string.Format("+1");
        }
        //문학소양 +1
        if (PET_N == 5)
        {
            for (int i = 0; i < a; i++)
            {
                string temp = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);

                string tt = PlayerPrefs.GetString("Char_N_" + temp + "_write");
                long integerType = long.Parse(tt);
                integerType += 1;
                PlayerPrefs.SetString("Char_N_" + temp + "_write", (integerType).ToString());
            }
            PlusPoint_T.text = string.Format("+1");
        }

        //예능력 +1
        if (PET_N == 6)
        {
            for (int i = 0; i < a; i++)
            {
                string temp = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);

                string tt = PlayerPrefs.GetString("Char_N_" + temp + "_comp");
                long integerType = long.Parse(tt);
                integerType += 1;
                PlayerPrefs.SetString("Char_N_" + temp + "_comp", (integerType).ToString());
            }
            PlusPoint_T.text = string.Format("+1");
        }

        //지성미 +1
        if (PET_N == 7)
        {
            for (int i = 0; i < a; i++)
            {
                string temp = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);

                string tt = PlayerPrefs.GetString("Char_N_" + temp + "_cool");
                long integerType = long.Parse(tt);
                integerType += 1;
                PlayerPrefs.SetString("Char_N_" + temp + "_cool", (integerType).ToString());
            }
            PlusPoint_T.text = string.Format("+1");
        }

        //귀여움 +1
        if (PET_N == 8)
        {
            for (int i = 0; i < a; i++)
            {
                string temp = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);

                string tt = PlayerPrefs.GetString("Char_N_" + temp + "_cute");
                long integerType = long.Parse(tt);
                integerType += 1;
                PlayerPrefs.SetString("Char_N_" + temp + "_cute", (integerType).ToString());
            }
            PlusPoint_T.text = string.Format("+1");
        }

        //청순 +1
        if (PET_N == 9)
        {
            for (int i = 0; i < a; i++)
            {
                string temp = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);

                string tt = PlayerPrefs.GetString("Char_N_" + temp + "_pretty");
                long integerType = long.Parse(tt);
                integerType += 1;
                PlayerPrefs.SetString("Char_N_" + temp + "_pretty", (integerType).ToString());
            }
            PlusPoint_T.text = string.Format("+1");
        }

        //섹시 +1
        if (PET_N == 10)
        {
            for (int i = 0; i < a; i++)
            {
                string temp = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);

                string tt = PlayerPrefs.GetString("Char_N_" + temp + "_sexy");
                long integerType = long.Parse(tt);
                integerType += 1;
                PlayerPrefs.SetString("Char_N_" + temp + "_sexy", (integerType).ToString());
            }
            PlusPoint_T.text = string.Format("+1");
        }

        // A pet number outside 0 to 10 changes nothing but still shows the label with whatever
        // text it last held.
        PlusPointObj.SetActive(true);
        // SetFalsePlusPoint hides the label again one second later.
        Invoke("SetFalsePlusPoint", 1);
    }

    public void SetFalsePlusPoint()
    {
        PlusPointObj.SetActive(false);
    }
}
