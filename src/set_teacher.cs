/*
 * Places a Teacher_AI prefab in each office room that the current office level unlocks, and later
 * refreshes those teachers' images. Office_N sets how many rooms get a teacher. Level 0 covers
 * Prac and Reco, each further level adds Vera, Act, Write and Comp in that order, and 4 or more
 * covers all six. Each Instan_* method looks the teacher up by its fixed name and spawns it only
 * when none is found. It then attaches the teacher to a room object whose name is built from
 * Office_N and that room's index. SetTeacherImg caches the teachers in fields and calls
 * TeacherImage.SetImage on each one the level unlocks.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

public partial class set_teacher : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
      
    }

    /// <summary>
    /// Each level repeats the previous level's calls and adds one more room. Calling it again is
    /// harmless for rooms whose teacher is already found by name.
    /// </summary>
    public void Find_Parent()
    {
        if(office_controll.Office_N == 0)
        {
            Instan_Prac_teacher();
            Instan_Reco_teacher();
        }
        if(office_controll.Office_N == 1)
        {
            Instan_Prac_teacher();
            Instan_Reco_teacher();
            Instan_Vera_teacher();
        }
        if (office_controll.Office_N == 2)
        {
            Instan_Prac_teacher();
            Instan_Reco_teacher();
            Instan_Vera_teacher();
            Instan_Act_teacher();
        }
        if (office_controll.Office_N == 3)
        {
            Instan_Prac_teacher();
            Instan_Reco_teacher();
            Instan_Vera_teacher();
            Instan_Act_teacher();
            Instan_Write_teacher();
        }
        // All values of 4 and above spawn every teacher. A negative Office_N matches no branch and
        // spawns nothing.
        if (4 <= office_controll.Office_N)
        {
            Instan_Prac_teacher();
            Instan_Reco_teacher();
            Instan_Vera_teacher();
            Instan_Act_teacher();
            Instan_Write_teacher();
            Instan_Comp_teacher();
        }
    }

    /// <summary>
    /// These wrappers delay the spawn by 0.5 seconds. Invoke finds the target by its name string,
    /// so renaming any Instan_* method requires the matching string to change too.
    /// </summary>
    public void Instan_Prac_T_Invoke() { Invoke("Instan_Prac_teacher", 0.5f); }
    public void Instan_Reco_T_Invoke() { Invoke("Instan_Reco_teacher", 0.5f); }
    public void Instan_Vera_T_Invoke() { Invoke("Instan_Vera_teacher", 0.5f); }
    public void Instan_Act_T_Invoke() { Invoke("Instan_Act_teacher", 0.5f); }
    public void Instan_Write_T_Invoke() { Invoke("Instan_Write_teacher", 0.5f); }
    public void Instan_Comp_T_Invoke() { Invoke("Instan_Comp_teacher", 0.5f); }

    public void Instan_Prac_teacher()
    {
        // GameObject.Find returns only active objects. An inactive teacher with this name is not
        // found, and a second one is spawned.
        if (!GameObject.Find("Prac_teacher"))
        {
            // Unlike the other five methods, this one uses locals, so the teacher and teacher_r
            // fields stay as they were.
            GameObject teacher_r = (GameObject)Resources.Load("Character/Teachers/Teacher_AI");
            GameObject teacher = (GameObject)Instantiate(Resources.Load("Character/Teachers/Teacher_AI"));
            // The parent name is the room clone's name with the suffix appended, e.g. Office_N 2
            // and Prac_N 1 give "Prac_2_1(Clone)prac_parent".
            prac_parent = GameObject.Find("Prac_" + office_controll.Office_N + "_" + office_controll.Prac_N + "(Clone)" + "prac_parent");

            teacher.name = "Prac_teacher";
            teacher.transform.SetParent(prac_parent.transform);
            // teacher_r is the prefab asset. Its local position and scale are copied because
            // SetParent keeps the world transform.
            teacher.transform.localPosition = teacher_r.transform.localPosition;
            teacher.transform.localScale = teacher_r.transform.localScale;
        }
    }
    public void Instan_Reco_teacher()
    {
        if (!GameObject.Find("Reco_teacher"))
        {
            teacher_r = (GameObject)Resources.Load("Character/Teachers/Teacher_AI");
            teacher = (GameObject)Instantiate(Resources.Load("Character/Teachers/Teacher_AI"));
            // Same pattern as the Prac room: Office_N 1 with Reco_N 0 looks for
            // "Reco_1_0(Clone)reco_parent".
            reco_parent = GameObject.Find("Reco_" + office_controll.Office_N + "_" + office_controll.Reco_N + "(Clone)" + "reco_parent");

            teacher.name = "Reco_teacher";
            teacher.transform.SetParent(reco_parent.transform);
            teacher.transform.localPosition = teacher_r.transform.localPosition;
            teacher.transform.localScale = teacher_r.transform.localScale;
        }
    }
    public void Instan_Vera_teacher()
    {
        if (!GameObject.Find("Vera_teacher"))
        {
            teacher_r = (GameObject)Resources.Load("Character/Teachers/Teacher_AI");
            teacher = (GameObject)Instantiate(Resources.Load("Character/Teachers/Teacher_AI"));
            vera_parent = GameObject.Find("Vera_" + office_controll.Office_N + "_" + office_controll.Vera_N + "(Clone)" + "vera_parent");

            teacher.name = "Vera_teacher";
            teacher.transform.SetParent(vera_parent.transform);
            teacher.transform.localPosition = teacher_r.transform.localPosition;
            teacher.transform.localScale = teacher_r.transform.localScale;
        }
    }
    public void Instan_Act_teacher()
    {
        if (!GameObject.Find("Act_teacher"))
        {
            teacher_r = (GameObject)Resources.Load("Character/Teachers/Teacher_AI");
            teacher = (GameObject)Instantiate(Resources.Load("Character/Teachers/Teacher_AI"));
            // Find is case-sensitive. The Act, Write and Comp room names start in lower case,
            // unlike Prac, Reco and Vera, so the casing must match the room objects exactly.
            act_parent = GameObject.Find("act_" + office_controll.Office_N + "_" + office_controll.Act_N + "(Clone)" + "act_parent");

            teacher.name = "Act_teacher";
            teacher.transform.SetParent(act_parent.transform);
            teacher.transform.localPosition = teacher_r.transform.localPosition;
            teacher.transform.localScale = teacher_r.transform.localScale;
        }
    }
    public void Instan_Write_teacher()
    {
        if (!GameObject.Find("Write_teacher"))
        {
            teacher_r = (GameObject)Resources.Load("Character/Teachers/Teacher_AI");
            teacher = (GameObject)Instantiate(Resources.Load("Character/Teachers/Teacher_AI"));
            write_parent = GameObject.Find("write_" + office_controll.Office_N + "_" + office_controll.Write_N + "(Clone)" + "write_parent");

            teacher.name = "Write_teacher";
            teacher.transform.SetParent(write_parent.transform);
            teacher.transform.localPosition = teacher_r.transform.localPosition;
            teacher.transform.localScale = teacher_r.transform.localScale;
        }
    }
    public void Instan_Comp_teacher()
    {
        if (!GameObject.Find("Comp_teacher"))
        {
            teacher_r = (GameObject)Resources.Load("Character/Teachers/Teacher_AI");
            teacher = (GameObject)Instantiate(Resources.Load("Character/Teachers/Teacher_AI"));
            comp_parent = GameObject.Find("comp_" + office_controll.Office_N + "_" + office_controll.Comp_N + "(Clone)" + "comp_parent");

            teacher.name = "Comp_teacher";
            teacher.transform.SetParent(comp_parent.transform);
            teacher.transform.localPosition = teacher_r.transform.localPosition;
            teacher.transform.localScale = teacher_r.transform.localScale;
        }
    }

    public void SetTeacherImg()
    {
        // Nothing is refreshed while the office object is inactive in the hierarchy.
        if (Main_controll.OFFICE_OBj.activeInHierarchy)
        {
            if (office_controll.Office_N == 0)
            {
                // A cached reference is looked up again only when it compares equal to null, which
                // for Unity objects includes destroyed ones. A teacher replaced under the same
                // name is therefore picked up again.
                if (PracT_obj == null)
                {
                    PracT_obj = GameObject.Find("Prac_teacher");
                }
                if (ReoT_obj == null)
                {
                    ReoT_obj = GameObject.Find("Reco_teacher");
                }
                // Each level refreshes the same set of teachers that Find_Parent spawns for it,
                // from two at level 0 up to six at level 4 and above.
                PracT_obj.GetComponent<TeacherImage>().SetImage();
                ReoT_obj.GetComponent<TeacherImage>().SetImage();
            }
            if (office_controll.Office_N == 1)
            {
                if (PracT_obj == null)
                {
                    PracT_obj = GameObject.Find("Prac_teacher");
                }
                if (ReoT_obj == null)
                {
                    ReoT_obj = GameObject.Find("Reco_teacher");
                }
                if (VeraT_obj == null)
                {
                    VeraT_obj = GameObject.Find("Vera_teacher");
                }
                PracT_obj.GetComponent<TeacherImage>().SetImage();
                ReoT_obj.GetComponent<TeacherImage>().SetImage();
                VeraT_obj.GetComponent<TeacherImage>().SetImage();
            }       
            if (office_controll.Office_N == 2)
            {
                if (PracT_obj == null)
                {
                    PracT_obj = GameObject.Find("Prac_teacher");
                }
                if (ReoT_obj == null)
                {
                    ReoT_obj = GameObject.Find("Reco_teacher");
                }
                if (VeraT_obj == null)
                {
                    VeraT_obj = GameObject.Find("Vera_teacher");
                }
                if (ActT_obj == null)
                {
                    ActT_obj = GameObject.Find("Act_teacher");
                }
                PracT_obj.GetComponent<TeacherImage>().SetImage();
                ReoT_obj.GetComponent<TeacherImage>().SetImage();
                VeraT_obj.GetComponent<TeacherImage>().SetImage();
                ActT_obj.GetComponent<TeacherImage>().SetImage();
            }
            if (office_controll.Office_N == 3)
            {
                if (PracT_obj == null)
                {
                    PracT_obj = GameObject.Find("Prac_teacher");
                }
                if (ReoT_obj == null)
                {
                    ReoT_obj = GameObject.Find("Reco_teacher");
                }
                if (VeraT_obj == null)
                {
                    VeraT_obj = GameObject.Find("Vera_teacher");
                }
                if (ActT_obj == null)
                {
                    ActT_obj = GameObject.Find("Act_teacher");
                }
                if (WriteT_obj == null)
                {
                    WriteT_obj = GameObject.Find("Write_teacher");
                }
                PracT_obj.GetComponent<TeacherImage>().SetImage();
                ReoT_obj.GetComponent<TeacherImage>().SetImage();
                VeraT_obj.GetComponent<TeacherImage>().SetImage();
                ActT_obj.GetComponent<TeacherImage>().SetImage();
                WriteT_obj.GetComponent<TeacherImage>().SetImage();
            }
            if (4 <= office_controll.Office_N)
            {
                if (PracT_obj == null)
                {
                    PracT_obj = GameObject.Find("Prac_teacher");
                }
                if (ReoT_obj == null)
                {
                    ReoT_obj = GameObject.Find("Reco_teacher");
                }
                if (VeraT_obj == null)
                {
                    VeraT_obj = GameObject.Find("Vera_teacher");
                }
                if (ActT_obj == null)
                {
                    ActT_obj = GameObject.Find("Act_teacher");
                }
                if (WriteT_obj == null)
                {
                    WriteT_obj = GameObject.Find("Write_teacher");
                }
                if (CompT_obj == null)
                {
                    CompT_obj = GameObject.Find("Comp_teacher");
                }
                PracT_obj.GetComponent<TeacherImage>().SetImage();
                ReoT_obj.GetComponent<TeacherImage>().SetImage();
                VeraT_obj.GetComponent<TeacherImage>().SetImage();
                ActT_obj.GetComponent<TeacherImage>().SetImage();
                WriteT_obj.GetComponent<TeacherImage>().SetImage();
                CompT_obj.GetComponent<TeacherImage>().SetImage();
            }
        }
    }
}
