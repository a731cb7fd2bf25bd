/*
 * Shows the end-of-month ranking reveal for a production run. It reads the month, run number and
 * background index from PlayerPrefs, and lays out 21, 13 or 7 places for months 2, 3 and 4. Start
 * sets the layout and theme, SetInformation fills each place from pdu_ranking.Pdu_Rank_Info, and
 * SetObj then uncovers the places one at a time from the last up to first. Btn_end checks whether
 * the entry with an empty name field lies within the shown places, spawns the matching follow-up
 * prefab, saves the month and destroys this object.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class Pdu_OrderChart : MonoBehaviour
{
    /// <summary>
    /// Name_t, Rank_t, Head and bg_tri are indexed by place, with index 0 as first place. Start
    /// hides Head[0] to Head[20] and touches bg_tri up to index 20, so both arrays need at least 21
    /// elements.
    /// </summary>
    public Text[] Name_t;
    public Text[] Rank_t;
    public Image[] Head;
    public Image CrownImg;
    public Text Title_t;

    /// <summary>
    /// Holds copies of the first SurviveInt entries of pdu_ranking.Pdu_Rank_Info, each a
    /// '/'-separated string whose field 1 is a hair id and field 2 a name. SetInformation appends
    /// to it and Btn_end reads it back by the same index.
    /// </summary>
    public List<string> Pdu_Rank_Info = new List<string>();

    /// <summary>
    /// These hold the name and hair ids of the trainee selected in PlayerPrefs, used for the place
    /// whose name field is empty.
    /// </summary>
    string myName;
    string BasicHairID;
    string NewHairID;
    string HairID;
    string SpHairID;

    /// <summary>
    /// These are the per-place slot backgrounds; Start hides them all and SetObj activates them one
    /// by one.
    /// </summary>
    public GameObject[] bg_tri;

    public GameObject Background;

    public GameObject MainPanel;

    public GameObject fx_w;
    public GameObject fx_m;

    void Start()
    {
        // Restores state saved by earlier screens. produ_static_int defaults to 1 (the odd theme),
        // pdu_N defaults to 1, and the month keeps its current static value when no key is stored.
        broadcasting.produ_static_int = PlayerPrefs.GetInt ("produ_static_int", 1);
        broa_opening.pdu_month_int = PlayerPrefs.GetInt ("pdu_month_int", broa_opening.pdu_month_int);
        Debug.Log("broa_opening.pdu_month_int" + broa_opening.pdu_month_int);
        broadcasting.pdu_N = PlayerPrefs.GetInt ("pdu_N", 1);

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().title_sound();
        // Every slot starts hidden so that SetObj can reveal them in order.
        for (int a=0; a<bg_tri.Length; a++) {
            bg_tri[a].SetActive(false);	
        }

        // Only these slots get the pdu_N background here; slot 6 gets it in the month 4 branch,
        // where it is also moved.
        bg_tri[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_28_1_"+broadcasting.pdu_N);
        bg_tri[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_28_1_" + broadcasting.pdu_N);
        bg_tri[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_28_1_" + broadcasting.pdu_N);
        bg_tri[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_28_1_" + broadcasting.pdu_N);
        bg_tri[10].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_28_1_"+broadcasting.pdu_N);
        bg_tri[11].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_28_1_" + broadcasting.pdu_N);
        bg_tri[12].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_28_1_" + broadcasting.pdu_N);
        bg_tri[13].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_28_1_" + broadcasting.pdu_N);
        bg_tri[14].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_28_1_" + broadcasting.pdu_N);
        bg_tri[19].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_28_1_" + broadcasting.pdu_N);
        bg_tri[20].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_28_1_" + broadcasting.pdu_N);

        fx_w.SetActive(false);
        fx_m.SetActive(false);

        // The month picks how many places are shown (Order 21, 13 or 7) and where the panel sits.
        // Months 3 and 4 also move one row of slots and heads to x positions symmetric around 0.
        // For any other month Order stays 0.
        if (broa_opening.pdu_month_int == 2)
        {
            Order = 21;
            MainPanel.transform.localPosition = new Vector3(0, 324, 0);
            
        }
        if (broa_opening.pdu_month_int == 3)
        {
            Order = 13;
            MainPanel.transform.localPosition = new Vector3(0, 123, 0);
            bg_tri[10].transform.localPosition = new Vector3(-386, -873, 0);
            bg_tri[11].transform.localPosition = new Vector3(0, -873, 0);
            bg_tri[12].transform.localPosition = new Vector3(386, -873, 0);
            Head[10].transform.localPosition = new Vector3(-386, -814, 0);
            Head[11].transform.localPosition = new Vector3(0, -814, 0);
            Head[12].transform.localPosition = new Vector3(386, -814, 0);
        }
        if (broa_opening.pdu_month_int == 4)
        {
            Order = 7;
            MainPanel.transform.localPosition = new Vector3(0, -103, 0);
            
            bg_tri[3].transform.localPosition = new Vector3(-576, -116, 0);
            bg_tri[4].transform.localPosition = new Vector3(-198, -116, 0);
            bg_tri[5].transform.localPosition = new Vector3(198, -116, 0);
            bg_tri[6].transform.localPosition = new Vector3(576, -116, 0);

            Head[3].transform.localPosition = new Vector3(-576, -46, 0);
            Head[4].transform.localPosition = new Vector3(-193, -46, 0);
            Head[5].transform.localPosition = new Vector3(193, -46, 0);
            Head[6].transform.localPosition = new Vector3(576, -46, 0);
            bg_tri[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_28_1_" + broadcasting.pdu_N);
        }
        
        // Heads stay hidden until SetObj reveals each one together with its slot.
        for(int a = 0; a < 21; a++)
            Head[a].gameObject.SetActive(false);

        // An even produ_static_int selects the tiara_m sprite, the "pdu_RankChart 1" controller,
        // fx_m and the first title colour; an odd value selects the other set. SetInformation uses
        // the same parity to choose m_ or w_ head sprites.
        if (broadcasting.produ_static_int % 2 == 0)
        {
            CrownImg.sprite = Resources.Load<Sprite>("pdu_tiara_m");
            Background.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("broadcasting/pdu_RankChart 1");
            fx_m.SetActive(true);
            Title_t.GetComponent<Text>().color = new Color32(137,123,219,255);
        }
        else
        {
            Background.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("broadcasting/pdu_RankChart");
            CrownImg.sprite = Resources.Load<Sprite>("pdu_tiara_f");
            fx_w.SetActive(true);
            Title_t.GetComponent<Text>().color = new Color32(219, 123, 192, 255); 
        }

        // The title uses Order before it is decremented. For example, month 3 gives text 1985,
        // then "(1~13", then text 462 and ")".
        Title_t.text = string.Format("{0} {1}", text_controll.data[1985][setting_controll.lang_int] + " (1~", Order + (string)text_controll.data[462][setting_controll.lang_int] + ")");

        // The selected trainee id is stored as a string and parsed to index the MainPlayerprefs
        // name and hair arrays, so it must be an integer within their range.
        Broadcast_selectTrainee.Produ_selectTR_N = PlayerPrefs.GetString("Produ_selectTR_N");

        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        NewHairID = PlayerPrefs.GetString("NewHair" + (Broadcast_selectTrainee.Produ_selectTR_N));

        HairID = PlayerPrefs.GetString("IdolHair" + (Broadcast_selectTrainee.Produ_selectTR_N));
        SpHairID = PlayerPrefs.GetString("IdolSpHair" + (Broadcast_selectTrainee.Produ_selectTR_N), null);
		
		// lang_int is a string code from "1" to "9"; any other value leaves myName null.
		if(setting_controll.lang_int =="1")
			myName = string.Format(MainPlayerprefs.BCD_name_kr_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
		
		if(setting_controll.lang_int =="2")
			myName = string.Format(MainPlayerprefs.BCD_name_eng_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
		
		if(setting_controll.lang_int =="3")
			myName = string.Format(MainPlayerprefs.BCD_name_port_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
		
		if(setting_controll.lang_int =="4")
			myName = string.Format(MainPlayerprefs.BCD_name_jp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
		
		if(setting_controll.lang_int =="5")
			myName = string.Format(MainPlayerprefs.BCD_name_ch_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);

        if (setting_controll.lang_int == "6")
            myName = string.Format(MainPlayerprefs.BCD_name_ch_b_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
		
		if(setting_controll.lang_int =="7")
			myName = string.Format(MainPlayerprefs.BCD_name_tl_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);

		if(setting_controll.lang_int =="8")
			myName = string.Format(MainPlayerprefs.BCD_name_ind_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);

        if (setting_controll.lang_int == "9")
            myName = string.Format(MainPlayerprefs.BCD_name_esp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);

        // Order becomes the zero-based index of the last shown place, which SetObj reveals first;
        // for example, 7 becomes 6.
        if (Order > 0)
            Order--;

        SetInformation();
        // The reveal starts 1.5 seconds after the data has been filled in.
        Invoke("SetObj", 1.5f);
    }

    /// <summary>
    /// Number of places that SetInformation fills. It is 0 at first and is not changed when the
    /// month is outside 2 to 4, so the loop then does nothing.
    /// </summary>
    int SurviveInt;

    public void SetInformation()
    {
        if (broa_opening.pdu_month_int == 2)
        {
            SurviveInt = 21;
        }

        if (broa_opening.pdu_month_int == 3)
        {
            SurviveInt = 13;
        }

        if (broa_opening.pdu_month_int == 4)
        {
            SurviveInt = 7;
        }


        // For each place a, the label is a+1 followed by text 462, and ranking entry a is copied
        // into Pdu_Rank_Info and split. pdu_ranking.Pdu_Rank_Info must hold at least SurviveInt
        // entries with three '/'-separated fields each.
        for (int a = 0; a < SurviveInt; a++)
        {
            Rank_t[a].text = string.Format("{0}", (a+1)+ (string)text_controll.data[462][setting_controll.lang_int]);
            Pdu_Rank_Info_p = pdu_ranking.Pdu_Rank_Info[a];
            Pdu_Rank_Info.Add(Pdu_Rank_Info_p);
            string[] Pdu_Rank = Pdu_Rank_Info[a].Split('/');

            // A name longer than one character marks another trainee: the name is shown, and the
            // head sprite comes from pdu_hair using field 1 with an m_ or w_ prefix chosen by
            // theme parity.
            if (Pdu_Rank[2].Length > 1)
            {
                Name_t[a].text = Pdu_Rank[2];
                if (broadcasting.produ_static_int % 2 == 0)
                {
                    Head[a].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + Pdu_Rank[1]);
                }
                else
                {
                    Head[a].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + Pdu_Rank[1]);
                }
            }

            // An empty name marks the selected trainee, so myName is shown. The head uses the
            // training hair when the stored IdolHair equals the basic id, and the NewHair idol
            // hair otherwise. A one-character name passes neither test, so that place's text and
            // sprite stay unchanged.
            if (Pdu_Rank[2].Length < 1)
            {
				Name_t [a].text = myName;
                if(BasicHairID==HairID)
                    Head[a].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
                else
                    Head[a].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/"+NewHairID+"_b");
            }
        }
    }

    /// <summary>
    /// Reveals the slot and head at Order, then invokes itself again 2 seconds later for the next
    /// better place; at place 0 it shows EndButton instead. In month 4, places 7 down to 1 appear
    /// at 1.5, 3.5 and so on up to 13.5 seconds.
    /// </summary>
    public void SetObj()
    {
        bg_tri[Order].gameObject.SetActive(true);
        Head[Order].gameObject.SetActive(true);
        if (Order > 0)
        {
            Order--;
            Invoke("SetObj", 2);
        }
        else
        {
            EndButton.SetActive(true);
        }
    }

    public GameObject EndButton;

    /// <summary>
    /// success is true when Btn_end finds the empty-name entry within the shown places; for a month
    /// outside 2 to 4 it keeps its last value.
    /// </summary>
    bool success;
    GameObject Manager;
    GameObject Manager_r;
    string Pdu_Rank_Info_p;

    /// <summary>
    /// Index of the next slot to reveal; Start sets it and SetObj counts it down.
    /// </summary>
    int Order;

    /// <summary>
    /// Each month's loop breaks at the first entry with an empty name, so success ends true only if
    /// such an entry lies within the top 21, 13 or 7 places. Otherwise the last pass leaves it
    /// false.
    /// </summary>
    public void Btn_end()
    {
        if (broa_opening.pdu_month_int == 2)
        {
            for (int a = 0; a < 21; a++)
            {
                string[] Pdu_Rank = Pdu_Rank_Info[a].Split('/');
                if (Pdu_Rank[2].Length < 1)
                {
                    success = true;
                    break;
                }
                else
                {
                    success = false;
                }
            }
        }
        if (broa_opening.pdu_month_int == 3)
        {
            for (int a = 0; a < 13; a++)
            {
                string[] Pdu_Rank = Pdu_Rank_Info[a].Split('/');
                if (Pdu_Rank[2].Length < 1)
                {
                    success = true;
                    break;
                }
                else
                {
                    success = false;
                }
            }
        }
        if (broa_opening.pdu_month_int == 4)
        {
            for (int a = 0; a < 7; a++)
            {
                string[] Pdu_Rank = Pdu_Rank_Info[a].Split('/');
                if (Pdu_Rank[2].Length < 1)
                {
                    success = true;
                    break;
                }
                else
                {
                    success = false;
                }
            }
        }
        // A miss spawns the end event; a hit spawns the next event for the month, or the win event
        // in month 4.
        if (!success)
        {
            SetManager_FAIL();
        }
        if (success)
        {
            SetManager_SUCCESS();

        }
        
        // The month is reset only after SetManager_SUCCESS has used it to choose the win prefab,
        // so these steps must stay in this order.
        if (broa_opening.pdu_month_int == 4)
        {
            broa_opening.pdu_month_int = 0;

            // 프로듀서 다시 시작
        }

        // The month and bonus points are saved before the chart destroys itself, so the next
        // screen can read them.
        PlayerPrefs.SetInt("pdu_month_int", broa_opening.pdu_month_int);

        PlayerPrefs.SetInt("bonus_point", pdu_firstmeet.bonus_point);

        Destroy(this.gameObject);
    }

    /// <summary>
    /// Loads the prefab to read its transform, instantiates a copy under dress_room_panel, then
    /// copies the prefab's local position and scale. This is needed because SetParent keeps the
    /// world transform by default.
    /// </summary>
    public void SetManager_FAIL()
    {
        Manager_r = (GameObject)Resources.Load("Prefab/pdu_event_end");
        Manager = (GameObject)Instantiate<GameObject>((GameObject)Resources.Load("Prefab/pdu_event_end"));
        Manager.transform.SetParent(GameObject.Find("dress_room_panel").transform);
        Manager.transform.localPosition = Manager_r.transform.localPosition;
        Manager.transform.localScale = Manager_r.transform.localScale;
    }

    /// <summary>
    /// Uses the same spawning steps with a prefab chosen by month: 2 gives pdu_event_3, 3 gives
    /// pdu_event_4 and 4 gives pdu_event_win. Any other month spawns nothing.
    /// </summary>
    public void SetManager_SUCCESS()
    {
        if (broa_opening.pdu_month_int == 2)
        {
            Manager_r = (GameObject)Resources.Load("Prefab/pdu_event_3");
            Manager = (GameObject)Instantiate<GameObject>((GameObject)Resources.Load("Prefab/pdu_event_3"));
            Manager.transform.SetParent(GameObject.Find("dress_room_panel").transform);
            Manager.transform.localPosition = Manager_r.transform.localPosition;
            Manager.transform.localScale = Manager_r.transform.localScale;
        }
        if (broa_opening.pdu_month_int == 3)
        {
            Manager_r = (GameObject)Resources.Load("Prefab/pdu_event_4");
            Manager = (GameObject)Instantiate<GameObject>((GameObject)Resources.Load("Prefab/pdu_event_4"));
            Manager.transform.SetParent(GameObject.Find("dress_room_panel").transform);
            Manager.transform.localPosition = Manager_r.transform.localPosition;
            Manager.transform.localScale = Manager_r.transform.localScale;
        }
        if (broa_opening.pdu_month_int == 4)
        {
            Manager_r = (GameObject)Resources.Load("Prefab/pdu_event_win");
            Manager = (GameObject)Instantiate<GameObject>((GameObject)Resources.Load("Prefab/pdu_event_win"));
            Manager.transform.SetParent(GameObject.Find("dress_room_panel").transform);
            Manager.transform.localPosition = Manager_r.transform.localPosition;
            Manager.transform.localScale = Manager_r.transform.localScale;
        }
    }
}
