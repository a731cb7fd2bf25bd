/*
 * Runs the group-creation dialog. Start records the dialog's object name, localizes its labels,
 * caches the trainee and company managers from "MANAGE(Clone)", and reloads the tutorial step and
 * saved group genders and names from PlayerPrefs. The two gender buttons count owned trainees of
 * the chosen sex ("m" or "f") and set Gender_b only when at least one exists. OK_Btn rejects names
 * containing / _ = : or a comma, then requires both a gender and a non-empty name before it stores
 * the name, opens trainee selection and destroys the dialog. Start must run before any button,
 * because the gender handlers read the cached _manage_Trainee.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MakeGroup : MonoBehaviour
{
    void Start()
    {
        // ExitBtn resets this shared name to string.Empty when the dialog closes.
        Main_controll.GameOBJ_name = gameObject.name;
        // The language key must be loaded first, because CustomProcess_2 and change_lang both
        // index text by it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");// 언어설정 temp
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        change_lang();

        // A "MANAGE(Clone)" object must exist in the scene; GameObject.Find returns null
        // otherwise, and the GetComponent call would then throw.
        _manage_company = GameObject.Find("MANAGE(Clone)").GetComponent<manage_company>();
        _manage_Trainee = GameObject.Find("MANAGE(Clone)").GetComponent<manage_Trainee>();
        // GetInt returns 0 for a missing key, so on a fresh save the Tutorial_N == 0 branches in
        // OK_Btn and ExitBtn run.
        Tutorial_controll.Tutorial_N = PlayerPrefs.GetInt("Tutorial_N");

        // These load the three group slots 0–2; GetString yields "" for any slot never saved.
        manage_Group.Group_Gender_0 = PlayerPrefs.GetString("Group_Gender_0");
        manage_Group.Group_Gender_1 = PlayerPrefs.GetString("Group_Gender_1");
        manage_Group.Group_Gender_2 = PlayerPrefs.GetString("Group_Gender_2");
        manage_company.GroupName_0 = PlayerPrefs.GetString("GroupName_0");
        manage_company.GroupName_1 = PlayerPrefs.GetString("GroupName_1");
        manage_company.GroupName_2 = PlayerPrefs.GetString("GroupName_2");

    }

    #region( genderselect)
    public void SelectBoyGroup()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The count is reset on every press, so repeated clicks do not add up.
        NumOfSameGender = 0;
        SelectedGender = "m";

        // The loop bound is the static manage_Trainee.NumofTrainees, but the entries come from the
        // cached instance's OwnTrainee_Sex.
        for (int i = 0; i < manage_Trainee.NumofTrainees; i++)
        {
            if (SelectedGender == _manage_Trainee.OwnTrainee_Sex[i])
            {
                NumOfSameGender = NumOfSameGender + 1;
            }
        }

        // Example: if every owned trainee is "f", the count stays 0. Notification 8 is shown, both
        // buttons revert to "btn_20_2", and Gender_b becomes false, so OK_Btn will refuse.
        if (NumOfSameGender < 1)
        {
            notification_controll.notifi_N = 8;//같은 그룹 없다고 
            // The prefab asset itself serves as a template. Its local position and scale are
            // copied after SetParent, which by default keeps the world transform.
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
            Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/NOTIFICATION"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            Gender_b = false;
            GirlBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_20_2");
            BoyBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_20_2");
        }
        else
        {
            // "btn_20" marks the selected button, and "btn_20_2" marks an unselected one.
            BoyBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_20");
            GirlBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_20_2");

            Gender_b = true;
        }



    }
    public void SelectGirlGroup()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        NumOfSameGender = 0;
        // This mirrors SelectBoyGroup, counting "f" instead of "m".
        SelectedGender = "f";

        for (int i = 0; i < manage_Trainee.NumofTrainees; i++)
        {

            if (SelectedGender == _manage_Trainee.OwnTrainee_Sex[i])
            {
                NumOfSameGender = NumOfSameGender + 1;
            }
        }

        if (NumOfSameGender < 1)
        {
            notification_controll.notifi_N = 8;//같은 그룹 없다고 
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
            Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/NOTIFICATION"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            Gender_b = false;
            GirlBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_20_2");
            BoyBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_20_2");
        }
        else
        {
            GirlBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_20");
            BoyBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_20_2");
            Gender_b = true;
        }
    }
    #endregion

    #region(name check)
    public void GroupNameCheck()
    {
        // Only the length is checked, so a name of a single space (length 1) still sets
        // GroupName_b to true.
        if (GroupName_t.text.Length > 0)
        {
            GroupName_b = true;
        }
        else
        {
            GroupName_b = false;
        }
    }
    #endregion
    
    public void Notice()
    {
        // Code 29 is the notice for reserved characters; it is parented under "Money_panel" rather
        // than "Main_panel".
        notification_controll.notifi_N = 29;

        GameObject child;
        GameObject child2;
        child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        child = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        child.transform.SetParent(GameObject.Find("Money_panel").transform);
        child.transform.localPosition = child2.transform.localPosition;
        child.transform.localScale = child2.transform.localScale;
    }

    #region(export import create)
    public void OK_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); // 음악 

        // Example: "A_B" contains "_", so only Notice runs and no state changes.
        var Group_Slash = GroupName_t.text.Contains("/");
        var Group_UnderBar = GroupName_t.text.Contains("_");
        var Group_Equal = GroupName_t.text.Contains("=");
        var Group_Colon = GroupName_t.text.Contains(":");
        var Group_Comma = GroupName_t.text.Contains(",");

        if (Group_Slash || Group_UnderBar || Group_Equal || Group_Colon || Group_Comma)
        {
            Notice();
        }
        else
        {
            if (Group_Slash == false && Group_UnderBar == false && Group_Equal == false && Group_Colon == false && Group_Comma == false)
            {

                // The name flag is refreshed here, so it reflects the text at the moment of the
                // press.
                GroupNameCheck();

                if (Gender_b == true && GroupName_b == true)
                {
                    NewGroupName = GroupName_t.text;
                    // The key is built from NewGroup_N; for example, NewGroup_N 2 gives
                    // "Memeber_N_limit_2" = 5.
                    PlayerPrefs.SetInt("Memeber_N_limit_" + NewGroup_N, 5);


                    Main_controll.open_trainee_select();

                    if (Tutorial_controll.Tutorial_N == 0)
                    {

                        GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                    


                        // The tutorial branch needs "TRAINEE_SELECT(Clone)" and "Gray_panel" to
                        // exist at this point. Making the panel the first sibling places it behind
                        // the other children of the selection UI.
                        GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("TRAINEE_SELECT(Clone)").transform);
                        GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
                        

                    }

                    // Unity defers Destroy until the end of the frame, so the code above finishes
                    // before the dialog is removed.
                    Destroy(gameObject);
                }
                else
                {
                    // Together these three cases cover every combination other than both flags
                    // true, and each one shows the same notifi_7.
                    if (Gender_b == false && GroupName_b == false)
                    {
                        Main_controll.notifi_7();
                    }
                    if (Gender_b == false && GroupName_b == true)
                    {
                        Main_controll.notifi_7();
                    }
                    if (Gender_b == true && GroupName_b == false)
                    {
                        Main_controll.notifi_7();
                    }
                }
            }
        }


    }
    #endregion
    #region(btn Event)
    public void ExitBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); // 음악 

        // During the tutorial, closing the dialog forces tutorial step 9 and rebuilds the tutorial
        // prefab.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            TUTORIAL.Tuto_Step_N = 9;
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().SetPrafab();
        }

        Main_controll.GameOBJ_name = string.Empty;
        // Shared state is cleared before Destroy, so other code sees no open dialog and
        // notification code 0.
        notification_controll.notifi_N = 0;
        Destroy(this.gameObject);


    }
    #endregion
    #region(multi language)
    public void change_lang()
    {
        // Rows 353–359 of the text table hold these seven labels, read in the language set in
        // Start.
        greate_G_text.text = string.Format("{0}", text_controll.data[353][setting_controll.lang_int]);
        group_gender_text.text = string.Format("{0}", text_controll.data[354][setting_controll.lang_int]);
        group_name_text.text = string.Format("{0}", text_controll.data[355][setting_controll.lang_int]);
        boy_text.text = string.Format("{0}", text_controll.data[356][setting_controll.lang_int]);
        girl_text.text = string.Format("{0}", text_controll.data[357][setting_controll.lang_int]);
        enter_name_text.text = string.Format("{0}", text_controll.data[358][setting_controll.lang_int]);
        create_text.text = string.Format("{0}", text_controll.data[359][setting_controll.lang_int]);
    }
    #endregion
}
