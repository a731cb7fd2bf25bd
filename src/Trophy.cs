/*
 * Shows one saved trophy entry and lets the player remove it. The object's name carries an index
 * after a slash, and SetTitle uses it to fetch a slash-separated record from
 * Trophy_controll.Trophy_Array, filling the title, info text and icon in the current language.
 * Deleting either opens a confirmation prefab or, when TrophyDeleteAsk_i is 1, compacts the saved
 * TrophyInfo slots in PlayerPrefs and has the trophy window rebuild its list.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Trophy : MonoBehaviour
{

    void Start()
    {

        // Runs before SetTitle, which reads text_controll.data.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        SetTitle();
    }

    public void SetTitle()
    {
        // Example: an object named "Trophy/3" reads Trophy_Array[3].
        string[] splitInfo = gameObject.name.Split('/');
        // Record fields: 0 kind, 1 event index, 2 rank or icon number, 3 year, 4 month, 5 group
        // name, and for kind 0 field 6 is the idol number.
        string[] innerInfo = Trophy_controll.Trophy_Array[int.Parse(splitInfo[1])].Split('/');

        if (innerInfo[0] == "0")
        {
            Title_Type = (string)text_controll.data[585][setting_controll.lang_int];
            if (innerInfo[1] == "0")
            {
                SportName = (string)text_controll.data[593][setting_controll.lang_int];
            }
            if (innerInfo[1] == "1")
            {
                SportName = (string)text_controll.data[594][setting_controll.lang_int];
            }
            if (innerInfo[1] == "2")
            {
                SportName = (string)text_controll.data[595][setting_controll.lang_int];
            }
            if (innerInfo[1] == "3")
            {
                SportName = (string)text_controll.data[596][setting_controll.lang_int];
            }
            // Rank text is the raw number plus a suffix from text row 462; ranks 1 to 3 also set a
            // medal label and icon, and other ranks leave both as they were.
            Raking = innerInfo[2] + (string)text_controll.data[462][setting_controll.lang_int];
            if (innerInfo[2] == "1")
            {
                Medal = (string)text_controll.data[587][setting_controll.lang_int];
                Icon.sprite = Resources.Load<Sprite>("AhyukDae/4"); //Image Change
            }
            if (innerInfo[2] == "2")
            {
                Medal = (string)text_controll.data[588][setting_controll.lang_int];
                Icon.sprite = Resources.Load<Sprite>("AhyukDae/4_1");
            }
            if (innerInfo[2] == "3")
            {
                Medal = (string)text_controll.data[589][setting_controll.lang_int];
                Icon.sprite = Resources.Load<Sprite>("AhyukDae/4_2");
            }
            year = innerInfo[3] + (string)text_controll.data[389][setting_controll.lang_int];
            month = innerInfo[4] + (string)text_controll.data[390][setting_controll.lang_int];
            GroupName = innerInfo[5];
            // A custom stage name saved for that idol wins; otherwise the default name comes from
            // a key whose suffix depends on lang_int, and a code with no branch below leaves
            // MemberName unchanged.
            string IdolsName = PlayerPrefs.GetString("Me_Idol_stagename" + innerInfo[6]);
            if (IdolsName.Length > 0)
            {
                MemberName = PlayerPrefs.GetString("Me_Idol_stagename" + innerInfo[6]);
            }
            else
            {
                if (setting_controll.lang_int == "1")
                {
                    MemberName = PlayerPrefs.GetString("BCD_N_" + innerInfo[6] + "_stagename_kr");
                }
                if (setting_controll.lang_int == "2")
                {
                    MemberName = PlayerPrefs.GetString("BCD_N_" + innerInfo[6] + "_stagename_eng");
                }
                if (setting_controll.lang_int == "3")
                {
                    MemberName = PlayerPrefs.GetString("BCD_N_" + innerInfo[6] + "_stagename_port");
                }
                if (setting_controll.lang_int == "4")
                {
                    MemberName = PlayerPrefs.GetString("BCD_N_" + innerInfo[6] + "_stagename_jp");
                }
                if (setting_controll.lang_int == "5")
                {
                    MemberName = PlayerPrefs.GetString("BCD_N_" + innerInfo[6] + "_stagename_ch");
                }
                if (setting_controll.lang_int == "6")
                {
                    MemberName = PlayerPrefs.GetString("BCD_N_" + innerInfo[6] + "_stagename_tl");
                }
                if (setting_controll.lang_int == "8")
                {
                    MemberName = PlayerPrefs.GetString("BCD_N_" + innerInfo[6] + "_stagename_ind");
                }
                if (setting_controll.lang_int == "9")
                {
                    MemberName = PlayerPrefs.GetString("BCD_N_" + innerInfo[6] + "_stagename_esp");
                }

            }
            Title_t.text = string.Format("{0} : {1} {2} {3}", Title_Type, SportName, Raking, Medal);
            Info_t.text = string.Format("{0} {1} : {2} / {3}", year, month, GroupName, MemberName);


        }
        if (innerInfo[0] == "1")
        {
            Title_Type = (string)text_controll.data[1254][setting_controll.lang_int];

            if (innerInfo[1] == "0")
            {
                SportName = (string)text_controll.data[1255][setting_controll.lang_int];
            }
            if (innerInfo[1] == "1")
            {
                SportName = (string)text_controll.data[1256][setting_controll.lang_int];
            }
            if (innerInfo[1] == "2")
            {
                SportName = (string)text_controll.data[1257][setting_controll.lang_int];
            }
            if (innerInfo[1] == "3")
            {
                SportName = (string)text_controll.data[1258][setting_controll.lang_int];
            }
            if (innerInfo[1] == "4")
            {
                SportName = (string)text_controll.data[1259][setting_controll.lang_int];
            }
            if (innerInfo[1] == "5")
            {
                SportName = (string)text_controll.data[1260][setting_controll.lang_int];
            }

            // Kind 1 records name their icon directly: field 2 is the sprite name under
            // Light_Stick, and no rank, medal or member is shown.
            Icon.sprite = Resources.Load<Sprite>("Light_Stick/" + innerInfo[2]); //Image Change
            year = innerInfo[3] + (string)text_controll.data[389][setting_controll.lang_int];
            month = innerInfo[4] + (string)text_controll.data[390][setting_controll.lang_int];
            GroupName = innerInfo[5];
            Title_t.text = string.Format("{0} : {1}", Title_Type, SportName);
            Info_t.text = string.Format("{0} {1} : {2}", year, month, GroupName);
        }



    }

    /// <summary>
    /// TrophyDeleteAsk_i of 0 opens the confirmation dialog, 1 deletes at once, and any other value
    /// does nothing.
    /// </summary>
    public void ReallyExpulsion_notice()
    {
        int NowDeleteAsk = PlayerPrefs.GetInt("TrophyDeleteAsk_i");
        if (NowDeleteAsk == 0)
        {
            // Static fields hand this object and case number 7 to the dialog created just below.
            ReallyExpulsion.TrophyDeleteObj = gameObject;
            ReallyExpulsion.Expulsion_N = 7;
            GameObject newObj0, ExpulsionObj; ;
            GameObject Main_t = GameObject.Find("Main_panel");
            ExpulsionObj = (GameObject)Resources.Load("Prefab/ReallyExpulsion") as GameObject;
            // A fresh copy is instantiated; the loaded prefab only supplies the local position and
            // scale, which are reapplied after reparenting to Main_panel.
            newObj0 = Instantiate(Resources.Load("Prefab/ReallyExpulsion")) as GameObject;
            newObj0.transform.SetParent(Main_t.transform);
            newObj0.transform.localPosition = ExpulsionObj.transform.localPosition;
            newObj0.transform.localScale = ExpulsionObj.transform.localScale;
        }
        if (NowDeleteAsk == 1)
        {
            DeleteThisTrophy();
        }

    }

    /// <summary>
    /// Blanks the chosen slot, then one forward pass moves the gap to the end: whenever slot i is
    /// empty, slot i+1 is copied down and blanked. Example with four trophies and slot 1 deleted:
    /// A,_,C,D becomes A,C,_,D then A,C,D,_, and the count drops to 3. Deleting the last slot skips
    /// the pass.
    /// </summary>
    public void DeleteThisTrophy()
    {
        int NumofTrophy = PlayerPrefs.GetInt("NumofTrophy", 0);
        if (NumofTrophy > 0)
        {
            string[] splitInfo = gameObject.name.Split('/');
            int SelN = int.Parse(splitInfo[1]);
            PlayerPrefs.SetString("TrophyInfo" + SelN, null);
            if (SelN < NumofTrophy - 1)
            {
                for (int i = 0; i < NumofTrophy - 1; i++)
                {
                    if (PlayerPrefs.GetString("TrophyInfo" + i).Length < 1)
                    {
                        string SaveStrInfo_str = PlayerPrefs.GetString("TrophyInfo" + (i + 1));
                        PlayerPrefs.SetString("TrophyInfo" + i, SaveStrInfo_str);
                        PlayerPrefs.SetString("TrophyInfo" + (i + 1), null);
                    }
                }
            }
            NumofTrophy -= 1;
            PlayerPrefs.SetInt("NumofTrophy", NumofTrophy);


            // Destroys every entry in the list, this one included, then reruns the window's Start
            // so the list is rebuilt from the compacted prefs.
            foreach (Transform child2 in transform.parent.transform)
            {
                Destroy(child2.gameObject);
            }
            GameObject.Find("Trophy_window(Clone)").GetComponent<Trophy_controll>().Start();
        }

    }


}
