/*
 * Closes the shop screen and rebuilds the office scenery that the shop may have changed. RealExit
 * restores the main music, refreshes idol HP displays, resets and saves the shop panel index, and
 * re-creates an open inventory panel. It then refreshes the idol home, and, when the office view
 * exists, rebuilds each room whose OfficeUpgrade flag is set, destroying the shop object last.
 * HouseUpgade rebuilds the office, practice and recording rooms every time and further rooms as
 * office_controll.Office_N rises, then raises a level-up notification through LvUpNotification.
 * Both work through static state in office_controll, training_controll and Train_Btn and through
 * scene objects looked up by name.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class shop_controll : MonoBehaviour
{

    /// <summary>
    /// Leaves the shop and brings the main screen up to date; the shop object itself is destroyed
    /// only at the very end, after every refresh below has run.
    /// </summary>
    public void RealExit()
    {
        // GameObject.Find returns null when no object named BGM_cont is active, and the chained
        // GetComponent call would then throw before any later step runs.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();

        Event_controller.NoEventFalse();
        // The stored object name is cleared to an empty string rather than null.
        Main_controll.GameOBJ_name = string.Empty;

        // Only the child named exactly PET is skipped; every other child under the idol parent
        // must carry a Select_IdolInOffice component, or GetComponent returns null and the
        // HPSetting call throws.
        foreach (Transform child in _setIdolsinOffice.Idol_obj_Parent.transform)
        {
            if (child.name != "PET")
            {
                child.GetComponent<Select_IdolInOffice>().HPSetting();
            }
        }

        _Main_controll.SetImgHPBtn();
        // Both panel indexes go back to 0 so the main screen opens with no panel selected.
        panel_controll.panel_controll_N = 0;
        panel_controll.shop_panel_controll_N = 0;
        _Main_controll.SetInvenNotice();
        _Main_controll.RepeatCountFancyTime();

        panel_controll.shop_panel_controll_N = 0;
        // The reset index is written to PlayerPrefs under a key spelled like the field, so the
        // zero persists across sessions.
        PlayerPrefs.SetInt("panel_controll.shop_panel_controll_N", panel_controll.shop_panel_controll_N);


        _office_controll.SetVen();



        // When inventory_N is 1 the open inventory is replaced by a fresh clone. Unity's Destroy
        // is deferred to the end of the frame, so the old and new clones briefly exist together,
        // and the new one keeps the default "(Clone)" name.
        if (inventory_controll.inventory_N == 1)
        {
            Destroy(GameObject.Find("INVENTORY(Clone)"));
            // _child2 holds the prefab asset itself and is used only as the source of its layout
            // values.
            Main_controll._child2 = Resources.Load("Prefab/INVENTORY") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("Prefab/INVENTORY")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            // SetParent keeps the world position by default, so the prefab's local position and
            // scale are copied back to place the clone under Main_panel exactly as the prefab is
            // laid out.
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

        // An idol home that is already open is checked again and has its interior redrawn; when
        // none is open this step is skipped.
        if (GameObject.Find("IDOLHOME(Clone)"))
        {
            GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().idol_home_check();
            GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetInterior();
        }

        // Rooms are rebuilt only while the office view exists, and each block runs only if its own
        // OfficeUpgrade flag is true, so a purchase touches just the rooms it changed.
        if (GameObject.Find("OFFICE(Clone)"))
        {
            if (OfficeUpgrade_offi_b == true)
            {
                // The trophy button is removed before SetOffice builds the new office.
                _office_controll.DestoryTrophyBtn();
                _office_controll.SetOffice();
                // Removes stale office backgrounds: with Office_N 2 and Off_N 1, "Off_2_1(Clone)"
                // is kept while "Off_1_1(Clone)" splits to the first token "Off", differs from the
                // kept name and is destroyed. Because Destroy is deferred, removing children
                // inside this foreach does not disturb the iteration.
                foreach (Transform child in GameObject.Find("backgroundImg").transform)
                {
                    string[] back_split = child.name.Split(new Char[] { '_' });
                    if (back_split[0] == "Off" && child.name != "Off_" + office_controll.Office_N + "_" + office_controll.Off_N + "(Clone)")
                    {
                        Destroy(child.gameObject);
                    }
                }
            }

            if (OfficeUpgrade_prac_b == true)
            {
                _office_controll.SetPrac();
                _set_teacher.Instan_Prac_T_Invoke();
                // When a practice session is running, the training idol found under
                // Me_Class_AI_Prac by prac_Idol_N is moved into the me_prac_parent of the room
                // clone named from the current Office_N and Prac_N. If either Find misses, the
                // chained call throws.
                if(Train_Btn.Prac_Btn_b == true)
                { 
                    training_controll.Prac_Idol = GameObject.Find("Me_Class_AI_Prac/" + training_controll.prac_Idol_N);
                    training_controll.Prac_Idol.transform.SetParent(GameObject.Find("Prac_" + office_controll.Office_N + "_" + office_controll.Prac_N + "(Clone)" + "/me_prac_parent").transform);
                    training_controll.Prac_Idol.GetComponent<TrainMeImage>().SetParent();
                }

                foreach (Transform child in GameObject.Find("backgroundImg").transform)
                {
                    string[] back_split2 = child.name.Split(new Char[] { '_' });
                    if (back_split2[0] == "Prac" && child.name != "Prac_" + office_controll.Office_N + "_" + office_controll.Prac_N + "(Clone)")
                    {
                        Destroy(child.gameObject);
                    }

                    // Teacher icons are matched by their third underscore token, as in a name like
                    // TeacherIconImg_x_Prac. An icon whose name has fewer than three tokens would
                    // make back_split2[2] throw IndexOutOfRangeException.
                    if (back_split2[0] == "TeacherIconImg" && back_split2[2] == "Prac")
                    {
                        Destroy(child.gameObject);
                    }
                }
            }

            // The recording room follows the same pattern as practice: SetReco, teacher invoke,
            // moving the running idol, then pruning old Reco backgrounds and Reco teacher icons.
            if (OfficeUpgrade_vocal_b == true)
            {
                _office_controll.SetReco();
                _set_teacher.Instan_Reco_T_Invoke();
                if (Train_Btn.Reco_Btn_b == true)
                {
                    training_controll.Reco_Idol = GameObject.Find("Me_Class_AI_Reco/" + training_controll.reco_Idol_N);
                    training_controll.Reco_Idol.transform.SetParent(GameObject.Find("Reco_" + office_controll.Office_N + "_" + office_controll.Reco_N + "(Clone)" + "/me_reco_parent").transform);
                    training_controll.Reco_Idol.GetComponent<TrainMeImage>().SetParent();
                }
                foreach (Transform child in GameObject.Find("backgroundImg").transform)
                {
                    string[] back_split3 = child.name.Split(new Char[] { '_' });
                    if (back_split3[0] == "Reco" && child.name != "Reco_" + office_controll.Office_N + "_" + office_controll.Reco_N + "(Clone)")
                    {
                        Destroy(child.gameObject);
                    }

                    if (back_split3[0] == "TeacherIconImg" && back_split3[2] == "Reco")
                    {
                        Destroy(child.gameObject);
                    }
                }
            }

            // Same rebuild for the Vera room; its name prefix is capitalised like Prac and Reco.
            if (OfficeUpgrade_vera_b == true)
            {
                _office_controll.SetVera();
                _set_teacher.Instan_Vera_T_Invoke();
                if (Train_Btn.Vera_Btn_b == true)
                {
                    training_controll.Vera_Idol = GameObject.Find("Me_Class_AI_Vera/" + training_controll.vera_Idol_N);
                    training_controll.Vera_Idol.transform.SetParent(GameObject.Find("Vera_" + office_controll.Office_N + "_" + office_controll.Vera_N + "(Clone)" + "/me_vera_parent").transform);
                    training_controll.Vera_Idol.GetComponent<TrainMeImage>().SetParent();
                }
                foreach (Transform child in GameObject.Find("backgroundImg").transform)
                {
                    string[] back_split4 = child.name.Split(new Char[] { '_' });
                    if (back_split4[0] == "Vera" && child.name != "Vera_" + office_controll.Office_N + "_" + office_controll.Vera_N + "(Clone)")
                    {
                        Destroy(child.gameObject);
                    }

                    if (back_split4[0] == "TeacherIconImg" && back_split4[2] == "Vera")
                    {
                        Destroy(child.gameObject);
                    }
                }
            }

            // The act, write and comp rooms use lower-case prefixes in both the clone names and
            // the icon tokens. String comparison is case-sensitive, so these must match the
            // instantiated names exactly.
            if (OfficeUpgrade_act_b == true)
            {
                _office_controll.SetAct();
                _set_teacher.Instan_Act_T_Invoke();
                if (Train_Btn.Act_Btn_b == true)
                {
                    training_controll.Act_Idol = GameObject.Find("Me_Class_AI_Act/" + training_controll.act_Idol_N);
                    training_controll.Act_Idol.transform.SetParent(GameObject.Find("act_" + office_controll.Office_N + "_" + office_controll.Act_N + "(Clone)" + "/me_act_parent").transform);
                    training_controll.Act_Idol.GetComponent<TrainMeImage>().SetParent();
                }
                foreach (Transform child in GameObject.Find("backgroundImg").transform)
                {
                    string[] back_split5 = child.name.Split(new Char[] { '_' });
                    if (back_split5[0] == "act" && child.name != "act_" + office_controll.Office_N + "_" + office_controll.Act_N + "(Clone)")
                    {
                        Destroy(child.gameObject);
                    }

                    if (back_split5[0] == "TeacherIconImg" && back_split5[2] == "act")
                    {
                        Destroy(child.gameObject);
                    }
                }
            }

            // Same rebuild for the write room, with the lower-case "write" prefix.
            if (OfficeUpgrade_write_b == true)
            {
                _office_controll.SetWrite();
                _set_teacher.Instan_Write_T_Invoke();
                if (Train_Btn.Write_Btn_b == true)
                {
                    training_controll.Write_Idol = GameObject.Find("Me_Class_AI_Write/" + training_controll.write_Idol_N);
                    training_controll.Write_Idol.transform.SetParent(GameObject.Find("write_" + office_controll.Office_N + "_" + office_controll.Write_N + "(Clone)" + "/me_write_parent").transform);
                    training_controll.Write_Idol.GetComponent<TrainMeImage>().SetParent();
                }
                foreach (Transform child in GameObject.Find("backgroundImg").transform)
                {
                    string[] back_split6 = child.name.Split(new Char[] { '_' });
                    if (back_split6[0] == "write" && child.name != "write_" + office_controll.Office_N + "_" + office_controll.Write_N + "(Clone)")
                    {
                        Destroy(child.gameObject);
                    }

                    if (back_split6[0] == "TeacherIconImg" && back_split6[2] == "write")
                    {
                        Destroy(child.gameObject);
                    }
                }
            }

            // Same rebuild for the comp room, with the lower-case "comp" prefix.
            if (OfficeUpgrade_comp_b == true)
            {
                _office_controll.SetComp();
                _set_teacher.Instan_Comp_T_Invoke();
                if (Train_Btn.Comp_Btn_b == true)
                {
                    training_controll.Comp_Idol = GameObject.Find("Me_Class_AI_Comp/" + training_controll.comp_Idol_N);
                    training_controll.Comp_Idol.transform.SetParent(GameObject.Find("comp_" + office_controll.Office_N + "_" + office_controll.Comp_N + "(Clone)" + "/me_comp_parent").transform);
                    training_controll.Comp_Idol.GetComponent<TrainMeImage>().SetParent();
                }
                foreach (Transform child in GameObject.Find("backgroundImg").transform)
                {
                    string[] back_split7 = child.name.Split(new Char[] { '_' });
                    if (back_split7[0] == "comp" && child.name != "comp_" + office_controll.Office_N + "_" + office_controll.Comp_N + "(Clone)")
                    {
                        Destroy(child.gameObject);
                    }

                    if (back_split7[0] == "TeacherIconImg" && back_split7[2] == "comp")
                    {
                        Destroy(child.gameObject);
                    }
                }
            }
        }

        // Runs after all room rebuilding, so the shop is still present while the steps above
        // execute.
        Destroy(GameObject.Find("SHOP(Clone)"));
    }

    /// <summary>
    /// Rebuilds the office after a house upgrade without checking any OfficeUpgrade flag. The
    /// office, practice and recording rooms are always rebuilt; Vera, act, write and comp rooms are
    /// added at Office_N thresholds 1 to 4. For example, Office_N 2 rebuilds office, practice,
    /// recording, Vera and act, and skips write and comp. Unlike RealExit, it does not prune
    /// TeacherIconImg objects, and it calls the Instan_*_teacher methods rather than the
    /// Instan_*_T_Invoke ones.
    /// </summary>
    public void HouseUpgade()
    {
        _office_controll.DestoryTrophyBtn();
        _office_controll.SetOffice();
        // The same Off_ pruning as in RealExit: every office background except the one named from
        // the current Office_N and Off_N is destroyed.
        foreach (Transform child in GameObject.Find("backgroundImg").transform)
        {
            string[] back_split = child.name.Split(new Char[] { '_' });
            if (back_split[0] == "Off" && child.name != "Off_" + office_controll.Office_N + "_" + office_controll.Off_N + "(Clone)")
            {
                Destroy(child.gameObject);
            }
        }
        _office_controll.SetPrac();
        // The running practice idol is moved into the new room before the old Prac backgrounds are
        // pruned. The room clone must already exist for this Find to succeed, so SetPrac has to
        // run first.
        if (Train_Btn.Prac_Btn_b == true)
        {
            training_controll.Prac_Idol = GameObject.Find("Me_Class_AI_Prac/" + training_controll.prac_Idol_N);
            training_controll.Prac_Idol.transform.SetParent(GameObject.Find("Prac_" + office_controll.Office_N + "_" + office_controll.Prac_N + "(Clone)" + "/me_prac_parent").transform);
            training_controll.Prac_Idol.GetComponent<TrainMeImage>().SetParent();
        }
        foreach (Transform child in GameObject.Find("backgroundImg").transform)
        {
            string[] back_split2 = child.name.Split(new Char[] { '_' });
            if (back_split2[0] == "Prac" && child.name != "Prac_" + office_controll.Office_N + "_" + office_controll.Prac_N + "(Clone)")
            {
                Destroy(child.gameObject);
            }
        }
        // The practice teacher is created only after the old rooms have been queued for
        // destruction.
        _set_teacher.Instan_Prac_teacher();

        // Recording room rebuild; like practice, it runs at every office level.
        _office_controll.SetReco();
        if (Train_Btn.Reco_Btn_b == true)
        {
            training_controll.Reco_Idol = GameObject.Find("Me_Class_AI_Reco/" + training_controll.reco_Idol_N);
            training_controll.Reco_Idol.transform.SetParent(GameObject.Find("Reco_" + office_controll.Office_N + "_" + office_controll.Reco_N + "(Clone)" + "/me_reco_parent").transform);
            training_controll.Reco_Idol.GetComponent<TrainMeImage>().SetParent();
        }
        foreach (Transform child in GameObject.Find("backgroundImg").transform)
        {
            string[] back_split3 = child.name.Split(new Char[] { '_' });
            if (back_split3[0] == "Reco" && child.name != "Reco_" + office_controll.Office_N + "_" + office_controll.Reco_N + "(Clone)")
            {
                Destroy(child.gameObject);
            }
        }
        _set_teacher.Instan_Reco_teacher();

        // The Vera room appears from Office_N 1 upward.
        if (office_controll.Office_N >= 1)
        {
            _office_controll.SetVera();
            if (Train_Btn.Vera_Btn_b == true)
            {
                training_controll.Vera_Idol = GameObject.Find("Me_Class_AI_Vera/" + training_controll.vera_Idol_N);
                training_controll.Vera_Idol.transform.SetParent(GameObject.Find("Vera_" + office_controll.Office_N + "_" + office_controll.Vera_N + "(Clone)" + "/me_vera_parent").transform);
                training_controll.Vera_Idol.GetComponent<TrainMeImage>().SetParent();
            }
            foreach (Transform child in GameObject.Find("backgroundImg").transform)
            {
                string[] back_split4 = child.name.Split(new Char[] { '_' });
                if (back_split4[0] == "Vera" && child.name != "Vera_" + office_controll.Office_N + "_" + office_controll.Vera_N + "(Clone)")
                {
                    Destroy(child.gameObject);
                }
            }
            _set_teacher.Instan_Vera_teacher();
        }

        // The act room appears from Office_N 2 upward and uses the lower-case "act" prefix.
        if (office_controll.Office_N >= 2)
        {
            _office_controll.SetAct();
            if (Train_Btn.Act_Btn_b == true)
            {
                training_controll.Act_Idol = GameObject.Find("Me_Class_AI_Act/" + training_controll.act_Idol_N);
                training_controll.Act_Idol.transform.SetParent(GameObject.Find("act_" + office_controll.Office_N + "_" + office_controll.Act_N + "(Clone)" + "/me_act_parent").transform);
                training_controll.Act_Idol.GetComponent<TrainMeImage>().SetParent();
            }
            foreach (Transform child in GameObject.Find("backgroundImg").transform)
            {
                string[] back_split5 = child.name.Split(new Char[] { '_' });
                if (back_split5[0] == "act" && child.name != "act_" + office_controll.Office_N + "_" + office_controll.Act_N + "(Clone)")
                {
                    Destroy(child.gameObject);
                }
            }
            _set_teacher.Instan_Act_teacher();
        }

        // The write room appears from Office_N 3 upward.
        if (office_controll.Office_N >= 3)
        {
            _office_controll.SetWrite();
            if (Train_Btn.Write_Btn_b == true)
            {
                training_controll.Write_Idol = GameObject.Find("Me_Class_AI_Write/" + training_controll.write_Idol_N);
                training_controll.Write_Idol.transform.SetParent(GameObject.Find("write_" + office_controll.Office_N + "_" + office_controll.Write_N + "(Clone)" + "/me_write_parent").transform);
                training_controll.Write_Idol.GetComponent<TrainMeImage>().SetParent();
            }
            foreach (Transform child in GameObject.Find("backgroundImg").transform)
            {
                string[] back_split6 = child.name.Split(new Char[] { '_' });
                if (back_split6[0] == "write" && child.name != "write_" + office_controll.Office_N + "_" + office_controll.Write_N + "(Clone)")
                {
                    Destroy(child.gameObject);
                }
            }
            _set_teacher.Instan_Write_teacher();
        }

        // The comp room appears from Office_N 4 upward, so Office_N 4 or more rebuilds all seven
        // areas.
        if (office_controll.Office_N >= 4)
        {
            _office_controll.SetComp();
            if (Train_Btn.Comp_Btn_b == true)
            {
                training_controll.Comp_Idol = GameObject.Find("Me_Class_AI_Comp/" + training_controll.comp_Idol_N);
                training_controll.Comp_Idol.transform.SetParent(GameObject.Find("comp_" + office_controll.Office_N + "_" + office_controll.Comp_N + "(Clone)" + "/me_comp_parent").transform);
                training_controll.Comp_Idol.GetComponent<TrainMeImage>().SetParent();
            }
            foreach (Transform child in GameObject.Find("backgroundImg").transform)
            {
                string[] back_split7 = child.name.Split(new Char[] { '_' });
                if (back_split7[0] == "comp" && child.name != "comp_" + office_controll.Office_N + "_" + office_controll.Comp_N + "(Clone)")
                {
                    Destroy(child.gameObject);
                }
            }
            _set_teacher.Instan_Comp_teacher();
        }
        // The level-up notice is raised only after every room has been rebuilt.
        LvUpNotification();
    }

    /// <summary>
    /// Static, so it can be called without a shop_controll instance. notifi_N is assigned before
    /// the prefab is instantiated, so any code the new notification runs on creation already sees
    /// the new value. The clone is then placed under Main_panel with the prefab's local position
    /// and scale, as is done for the inventory.
    /// </summary>
    public static void LvUpNotification()
    {
        notification_controll.notifi_N = 23;
        Main_controll._child2 = Resources.Load("Prefab/NOTIFICATION") as GameObject;
        Main_controll._child = Instantiate(Resources.Load("Prefab/NOTIFICATION")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
}
