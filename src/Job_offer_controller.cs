/*
 * Static actions that each upgrade one of six trainers. Each raises the trainer's level by one and
 * its point multiplier by 0.05 on training_controll, writes both to PlayerPrefs, and then asks the
 * office object to redraw its teacher images. The level grows from the in-memory static value, so
 * that value must already hold the saved level. The multiplier is instead read from PlayerPrefs,
 * with a default of 1, before 0.05 is added.
 */
using UnityEngine;

public class Job_offer_controller : MonoBehaviour
{
    public static void VocalTrainer()
    {
        // The level is saved and then read back, so the static field and PlayerPrefs agree after
        // the call.
        training_controll.Reco_T_Lv = training_controll.Reco_T_Lv + 1;
        PlayerPrefs.SetInt("Reco_T_Lv", training_controll.Reco_T_Lv);
        training_controll.Reco_T_Lv = PlayerPrefs.GetInt("Reco_T_Lv");

        // With no saved value the multiplier starts at 1, so the first upgrade stores 1.05 and the
        // next about 1.10.
        training_controll.Reco_T_pt = PlayerPrefs.GetFloat("Reco_T_pt", 1);
        training_controll.Reco_T_pt = training_controll.Reco_T_pt + 0.05f;
        PlayerPrefs.SetFloat("Reco_T_pt", training_controll.Reco_T_pt);
        training_controll.Reco_T_pt = PlayerPrefs.GetFloat("Reco_T_pt");

        SetTeacherImage();
    }
    /// <summary>
    /// Same steps as VocalTrainer on the Prac_ fields. The trainer methods differ only in their
    /// keys and fields.
    /// </summary>
    public static void DanceTrainer()
    {
        training_controll.Prac_T_Lv = training_controll.Prac_T_Lv + 1;
        PlayerPrefs.SetInt("Prac_T_Lv", training_controll.Prac_T_Lv);
        training_controll.Prac_T_Lv = PlayerPrefs.GetInt("Prac_T_Lv");

        training_controll.Prac_T_pt = PlayerPrefs.GetFloat("Prac_T_pt", 1);
        training_controll.Prac_T_pt = training_controll.Prac_T_pt + 0.05f;
        PlayerPrefs.SetFloat("Prac_T_pt", training_controll.Prac_T_pt);
        training_controll.Prac_T_pt = PlayerPrefs.GetFloat("Prac_T_pt");

        SetTeacherImage();
    }
    public static void VarietyTrainer()
    {
        training_controll.Vera_T_Lv = training_controll.Vera_T_Lv + 1;
        PlayerPrefs.SetInt("Vera_T_Lv", training_controll.Vera_T_Lv);
        training_controll.Vera_T_Lv = PlayerPrefs.GetInt("Vera_T_Lv");

        training_controll.Vera_T_pt = PlayerPrefs.GetFloat("Vera_T_pt", 1);
        training_controll.Vera_T_pt = training_controll.Vera_T_pt + 0.05f;
        PlayerPrefs.SetFloat("Vera_T_pt", training_controll.Vera_T_pt);
        training_controll.Vera_T_pt = PlayerPrefs.GetFloat("Vera_T_pt");

        SetTeacherImage();
    }
    public static void ActTrainer()
    {
        training_controll.Act_T_Lv = training_controll.Act_T_Lv + 1;
        PlayerPrefs.SetInt("Act_T_Lv", training_controll.Act_T_Lv);
        training_controll.Act_T_Lv = PlayerPrefs.GetInt("Act_T_Lv");

        training_controll.Act_T_pt = PlayerPrefs.GetFloat("Act_T_pt", 1);
        training_controll.Act_T_pt = training_controll.Act_T_pt + 0.05f;
        PlayerPrefs.SetFloat("Act_T_pt", training_controll.Act_T_pt);
        training_controll.Act_T_pt = PlayerPrefs.GetFloat("Act_T_pt");
        SetTeacherImage();
    }

    public static void WriteTrainer()
    {
        training_controll.Write_T_Lv = training_controll.Write_T_Lv + 1;
        PlayerPrefs.SetInt("Write_T_Lv", training_controll.Write_T_Lv);
        training_controll.Write_T_Lv = PlayerPrefs.GetInt("Write_T_Lv");

        training_controll.Write_T_pt = PlayerPrefs.GetFloat("Write_T_pt", 1);
        training_controll.Write_T_pt = training_controll.Write_T_pt + 0.05f;
        PlayerPrefs.SetFloat("Write_T_pt", training_controll.Write_T_pt);
        training_controll.Write_T_pt = PlayerPrefs.GetFloat("Write_T_pt");
        SetTeacherImage();
    }
    public static void CompTrainer()
    {
        training_controll.Comp_T_Lv = training_controll.Comp_T_Lv + 1;
        PlayerPrefs.SetInt("Comp_T_Lv", training_controll.Comp_T_Lv);
        training_controll.Comp_T_Lv = PlayerPrefs.GetInt("Comp_T_Lv");

        training_controll.Comp_T_pt = PlayerPrefs.GetFloat("Comp_T_pt", 1);
        training_controll.Comp_T_pt = training_controll.Comp_T_pt + 0.05f;
        PlayerPrefs.SetFloat("Comp_T_pt", training_controll.Comp_T_pt);
        training_controll.Comp_T_pt = PlayerPrefs.GetFloat("Comp_T_pt");
        SetTeacherImage();
    }
    /// <summary>
    /// Needs Main_controll.OFFICE_OBj to be set and to carry a set_teacher component, whose
    /// SetTeacherImg does the redraw.
    /// </summary>
    public static void SetTeacherImage()
    {
        set_teacher OfficeObj = Main_controll.OFFICE_OBj.GetComponent<set_teacher>();
        OfficeObj.SetTeacherImg();
    }
}
