/*
 * Sets only the head, special hair and special clothing of one idol sprite for the current week,
 * then renames the shared Main_controll._child object. Awake adds the schedule speed buff to the
 * animator. setImg picks Idol_N from choice_N_Idol_N for choices of 20 and up, or from the
 * object's name otherwise, and reads the art IDs from PlayerPrefs and MainPlayerprefs.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;
using System.Text;

public partial class idol_controll_4 : MonoBehaviour
{
    public void setImg()
    {
        Idol_Number = gameObject.name.Split(sp);
        // what_week_int is 1-based, so week 2 reads index 1.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
        {
            Idol_N = schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
        }
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
        {
            Idol_N = int.Parse(Idol_Number[1]);
        }

        string hair2 = PlayerPrefs.GetString("IdolHair" + Idol_N);
        string sp_hair2 = PlayerPrefs.GetString("IdolSpHair" + Idol_N, null);
        string sp_clo2 = PlayerPrefs.GetString("IdolSpClo" + Idol_N, null);

        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[Idol_N];

        NewHairID = PlayerPrefs.GetString("NewHair" + Idol_N);

        // Stored hair equal to the basic ID shows the training art; otherwise the NewHair ID is
        // loaded.
        if (BasicHairID == hair2)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_d");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_d");
        }

        // Empty special IDs hide the layer with the transparent sprite. Sh_co_3, Sh_p_3 and
        // Sc_co_0 play through animator controllers with the Animator on.
        if (sp_hair2.Length > 0)
        {
            if (sp_hair2 == "Sh_co_3" || sp_hair2 == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + sp_hair2);
            }
            if (sp_hair2 != "Sh_co_3" && sp_hair2 != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + sp_hair2 + "_d");
            }
        }
        else
        {
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        if (sp_clo2.Length > 0)
        {
            if (sp_clo2 == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + sp_clo2);
            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + sp_clo2 + "_c");
            }
        }
        else
        {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
        // Whatever object Main_controll._child refers to at this moment is renamed, so the result
        // depends on which object was last stored there.
        Main_controll._child.name = "sche_idol_4";
    }
    void Awake()
    {
        schedule_controll.buff_check();
        // The buff is added, not assigned, so it raises the animator's current speed.
        idol_motion.speed += Convert.ToSingle(schedule_controll.speed_buff_f);
    }
}
