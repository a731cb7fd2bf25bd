/*
 * Dresses one idol sprite for the current schedule week and picks the animation it plays. Awake
 * applies the schedule speed buff, loads what_week_int from PlayerPrefs, and uses that week's
 * choice_N entry to set either a fixed dance controller or a random motion. Start then calls
 * setImg, which needs what_week_int to be loaded already. setImg chooses the idol index and loads
 * hair, clothes, legs and special overlays from Resources, using IDs kept in PlayerPrefs and
 * MainPlayerprefs.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;
using System.Text;

public partial class idol_controll_2 : MonoBehaviour
{
    public void Start()
    {
        setImg();
    }

    public void setImg()
    {
        // The second piece of the object's name, split on sp, is the idol index used when the
        // week's choice is below 20, so the name must carry that piece.
        Idol_Number = gameObject.name.Split(sp);
        // what_week_int is 1-based, so week 1 reads choice_N[0]. Choices of 20 and up take the
        // idol index stored for that week, and lower ones take it from the name. The two tests
        // cover every value, so Idol_N is always set here.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
        {
            Idol_N = schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
        }
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
        {
            Idol_N = int.Parse(Idol_Number[1]);
        }

        string hair = PlayerPrefs.GetString("IdolHair" + Idol_N);
        string clo = PlayerPrefs.GetString("IdolClo" + Idol_N);
        // An empty stored value means no special hair or clothing, and that layer then gets the
        // transparent sprite below.
        string sp_hair = PlayerPrefs.GetString("IdolSpHair" + Idol_N, null);
        string sp_clo = PlayerPrefs.GetString("IdolSpClo" + Idol_N, null);

        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[Idol_N];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[Idol_N];

        NewHairID = PlayerPrefs.GetString("NewHair" + Idol_N);
        NewCloID = PlayerPrefs.GetString("NewClo" + Idol_N);

        // Hair still equal to the basic ID uses the training hair art. Any other value loads the
        // NewHair ID, not the stored IdolHair value itself.
        if (BasicHairID == hair)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_d");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_d");
        }

        // Clothing works the same way: the body takes the "_c" sprite and both legs share the "_d"
        // sprite of the same ID.
        if (BasicCloID == clo)
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_c");
            Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        }
        else
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_c");
            Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
        }

        if (sp_hair.Length > 0)
        {
            // These two IDs are animated, so their controller is loaded with the Animator on.
            // Every other ID is shown as a still "_d" sprite with the Animator turned off.
            if (sp_hair == "Sh_co_3" || sp_hair == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + sp_hair);
            }
            if (sp_hair != "Sh_co_3" && sp_hair != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + sp_hair + "_d");
            }
        }
        else
        {
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        if (sp_clo.Length > 0)
        {
            // Only Sc_co_0 is animated among special clothes; the rest use their "_c" sprite.
            if (sp_clo == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + sp_clo);
            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + sp_clo + "_c");
            }
        }
        else
        {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

    }
    public void dance_1()
    {
        idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_7");
    }
    public void motion_1()
    {
        // Range with ints excludes the upper bound, so motion_rd is 0 to 4 and picks sche_idol_1
        // to sche_idol_5 with equal chance. For example, 2 loads sche_idol_3.
        int motion_rd = UnityEngine.Random.Range(0, 5);
        if (motion_rd == 0)
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_1");
        }
        if (motion_rd == 1)
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_2");
        }
        if (motion_rd == 2)
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_3");
        }
        if (motion_rd == 3)
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_4");
        }
        if (motion_rd == 4)
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_5");
        }
    }

    void Awake()
    {
        // buff_check runs before speed_buff_f is read. The buff is added to the animator speed, so
        // it stacks onto whatever speed idol_motion already has.
        schedule_controll.buff_check();
        idol_motion.speed += Convert.ToSingle(schedule_controll.speed_buff_f);

        // Awake runs before Start, so the week loaded here is in place when setImg indexes
        // choice_N with it.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // Each week from 1 to 4 checks its own choice_N entry. Choices in the first list play the
        // dance, those in the second list get a random motion, and any other value leaves the
        // animator controller unchanged. Weeks outside 1 to 4 change nothing.
        if (schedule_controll.what_week_int == 1)
        {
            if ((schedule_controll.choice_N[0] == 1)
                | (schedule_controll.choice_N[0] == 3)
                | (schedule_controll.choice_N[0] == 5)
                | (schedule_controll.choice_N[0] == 21))
            {
                dance_1();
            }
            if ((schedule_controll.choice_N[0] == 2)
                | (schedule_controll.choice_N[0] == 4)
                | (schedule_controll.choice_N[0] == 6)
                | (schedule_controll.choice_N[0] == 20)
                | (schedule_controll.choice_N[0] == 22)
                | (schedule_controll.choice_N[0] == 24))
            {
                motion_1();
            }
        }
        if (schedule_controll.what_week_int == 2)
        {
            if ((schedule_controll.choice_N[1] == 1)
                | (schedule_controll.choice_N[1] == 3)
                | (schedule_controll.choice_N[1] == 5)
                | (schedule_controll.choice_N[1] == 21))
            {
                dance_1();
            }
            if ((schedule_controll.choice_N[1] == 2)
                | (schedule_controll.choice_N[1] == 4)
                | (schedule_controll.choice_N[1] == 6)
                | (schedule_controll.choice_N[1] == 20)
                | (schedule_controll.choice_N[1] == 22)
                | (schedule_controll.choice_N[1] == 24))
            {
                motion_1();
            }
        }
        if (schedule_controll.what_week_int == 3)
        {
            if ((schedule_controll.choice_N[2] == 1)
                | (schedule_controll.choice_N[2] == 3)
                | (schedule_controll.choice_N[2] == 5))
            {
                dance_1();
            }
            if ((schedule_controll.choice_N[2] == 2)
                | (schedule_controll.choice_N[2] == 4)
                | (schedule_controll.choice_N[2] == 6)
                | (schedule_controll.choice_N[2] == 20)
                | (schedule_controll.choice_N[2] == 22)
                | (schedule_controll.choice_N[2] == 24))
            {
                motion_1();
            }
        }
        if (schedule_controll.what_week_int == 4)
        {
            if ((schedule_controll.choice_N[3] == 1)
                | (schedule_controll.choice_N[3] == 3)
                | (schedule_controll.choice_N[3] == 5)
                | (schedule_controll.choice_N[3] == 21))
            {
                dance_1();
            }
            if ((schedule_controll.choice_N[3] == 2)
                | (schedule_controll.choice_N[3] == 4)
                | (schedule_controll.choice_N[3] == 6)
                | (schedule_controll.choice_N[3] == 20)
                | (schedule_controll.choice_N[3] == 22)
                | (schedule_controll.choice_N[3] == 24))
            {
                motion_1();
            }
        }
    }

}
