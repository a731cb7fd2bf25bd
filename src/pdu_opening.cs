/*
 * Builds a 35-trainee opening scene and plays a timed dialogue before handing off to the next
 * prefab. Start loads saved settings and then runs a fixed sequence. SetImage paints every slot,
 * SetRandomName draws 35 distinct names and SetRanking spreads grades 1 to 8 over all slots.
 * SetMyTrainee drops the player's selected trainee into a random slot and regrades it from its
 * saved fan count; SaveData then writes names and grades to PlayerPrefs. Separately, Invoke chains
 * start_next through start_next_10, and the last step instantiates pdu_firstmeet under
 * dress_room_panel and destroys this object.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class pdu_opening : MonoBehaviour
{
    /// <summary>
    /// SetRandomName fills this with exactly 35 names; each index matches the same slot in Head and
    /// pdu_Rank.
    /// </summary>
    public List<string> pdu_Name = new List<string>();
    /// <summary>
    /// Starts as 35 zeros; 0 marks an ungraded slot, and grades run from 1 for the highest fan band
    /// to 8 for the lowest.
    /// </summary>
    public List<int> pdu_Rank = new List<int>(new int[35]);

    /// <summary>
    /// Head needs at least 35 entries because myRan indexes it up to 34, and Clo needs at least as
    /// many as Head because SetImage fills both in one loop.
    /// </summary>
    public Image[] Head;
    public Image[] Clo;
    public Image[] Leg;

    public Text TalkText;
    public GameObject talk_head;
    public GameObject TraineeParent;
    public Image StageImg;
    public GameObject Panel;
    public GameObject Panel2;
    public GameObject talk_box;
    public GameObject roongdi;

    public GameObject talk_box2;
    public Text talk_box_Text2;

    /// <summary>
    /// Holds the result of the latest duplicate check in SetRandomName.
    /// </summary>
    private bool same = false;
    private int hairRan, NameRan;
    /// <summary>
    /// Counts how many of the fixed name indices 1 to 6 the even branch has used so far.
    /// </summary>
    private int PlusEightD;
    /// <summary>
    /// Slot given to the player's trainee; it stays -1 while SetRanking runs so that no slot is
    /// excluded.
    /// </summary>
    private int myRan;
    private string BasicHairID, BasicCloID;
    private string NewHairID, NewCloID;

    /// <summary>
    /// Per-grade slot counts drawn by SetRanking, from F for grade 8 through P for grade 1; they
    /// always sum to 35.
    /// </summary>
    private int NumberofF, NumberofD, NumberofC, NumberofB, NumberofA, NumberofS, NumberofSS, NumberofP;

    private string TR_name;

    /// <summary>
    /// First dialogue step, run 3 seconds after Start; each step queues the next 3.5 seconds later,
    /// so start_next_10 fires about 34.5 seconds after Start.
    /// </summary>
    public void start_next()
    {
        talk_box.SetActive(true);

        TalkText.text = string.Format("{0} : {1}", text_controll.data[135][setting_controll.lang_int], text_controll.data[1886][setting_controll.lang_int]);

        if (broadcasting.produ_static_int % 2 == 0)
        {
            // Integer Random.Range excludes the upper bound, so ran is 0 to 35. An even
            // produ_static_int uses the m_ hair set and an odd one the w_ set, the same split
            // SetImage uses.
            int ran = UnityEngine.Random.Range(0, 36);
            talk_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + ran);
        }
        else
        {
            int ran = UnityEngine.Random.Range(0, 36);
            talk_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + ran);
        }

        Invoke("start_next_2", 3.5f);
    }
    public void start_next_2()
    {
        TalkText.text = string.Format("{0} : {1}", text_controll.data[1888][setting_controll.lang_int], text_controll.data[1887][setting_controll.lang_int]);

        if (broadcasting.produ_static_int % 2 == 0)
        {
            int ran = UnityEngine.Random.Range(0, 36);
            talk_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + ran);
        }
        else
        {
            int ran = UnityEngine.Random.Range(0, 36);
            talk_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + ran);
        }

        // The second box repeats text 1887, which also appears in the main line above.
        talk_box2.SetActive(true);
        talk_box_Text2.text = string.Format("{0}", text_controll.data[1887][setting_controll.lang_int]);
        Invoke("start_next_3", 3.5f);
    }
    public void start_next_3()
    {
        // Both boxes are hidden for one 3.5-second step before the next speaker appears.
        talk_box2.SetActive(false);

        talk_box.SetActive(false);
        Invoke("start_next_4", 3.5f);
    }
    public void start_next_4()
    {
        talk_box.SetActive(true);
        roongdi.SetActive(true);

        // From this step on, every line uses speaker name 754 and this fixed head sprite instead
        // of a random one.
        talk_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/mh_s_34_b");
        TalkText.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[1889][setting_controll.lang_int]);

        Invoke("start_next_5", 3.5f);
    }
    public void start_next_5()
    {
        TalkText.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[1890][setting_controll.lang_int]);

        Invoke("start_next_6", 3.5f);
    }
    public void start_next_6()
    {
        TalkText.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[1891][setting_controll.lang_int]);

        Invoke("start_next_7", 3.5f);
    }
    public void start_next_7()
    {
        TalkText.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[1892][setting_controll.lang_int]);

        Invoke("start_next_8", 3.5f);
    }
    public void start_next_8()
    {
        TalkText.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[1893][setting_controll.lang_int]);

        Invoke("start_next_9", 3.5f);
    }
    public void start_next_9()
    {
        talk_box.SetActive(false);
        Panel2.SetActive(true);
        Invoke("start_next_10", 3.5f);
    }

    public void start_next_10()
    {
        // _child2 keeps the prefab asset so that its local position and scale can be copied after
        // SetParent, which by default keeps the world position and so changes the local values.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_firstmeet");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/pdu_firstmeet"));
        Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        Destroy(this.gameObject);
    }


    void Start()
    {
        // The language code is loaded before CustomProcess_2 and before any text lookup below.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().pdu_song();
        Panel.SetActive(true);
        talk_box.SetActive(false);
        roongdi.SetActive(false);

        // Invoke runs this on a later frame, so all of the setup below finishes before the first
        // dialogue step.
        Invoke("start_next", 3);

        // The default of 1 makes a save without this key take the odd branch.
        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
        Broadcast_selectTrainee.Produ_selectTR_N = PlayerPrefs.GetString("Produ_selectTR_N");

        if (broadcasting.produ_static_int % 2 == 0)
        {
            StageImg.sprite = Resources.Load<Sprite>("broadcasting/pdu_0_2");
        }
        else
        {
            StageImg.sprite = Resources.Load<Sprite>("broadcasting/pdu_0_1");
        }

        // Order matters: myRan is unset (-1) here so SetRanking grades every slot, and SetMyTrainee
        // then picks myRan and overwrites its grade; SaveData must run last.
        SetImage();
        SetRandomName();
        myRan = -1;
        SetRanking();
        SetMyTrainee();
        SaveData();
        // Greeting animations start at 5 seconds, between the first and second dialogue steps.
        Invoke("SetGreetingAnim", 5);
    }

    public void SetRandomName()
    {
        PlusEightD = 0;

        // Even: slot 0 gets name index 0, the next six tries use indices 1 to 6 in order, and
        // later tries pick randomly from 7 to 36. Odd: every pick is random from 37 to 73.
        if (broadcasting.produ_static_int % 2 == 0)
        {
            NameRan = 0;
        }
        else
        {
            NameRan = UnityEngine.Random.Range(37, 74);
        }
        pdu_Name.Add((string)text_controll.data_produname[NameRan][setting_controll.lang_int]);

        // Runs until 35 distinct names are collected, so each 37-index pool must hold at least 35
        // different strings for the loop to end.
        bool start = true;
        while (start)
        {
            if (broadcasting.produ_static_int % 2 == 0)
            {
                if (PlusEightD < 6)
                {
                    if (PlusEightD == 0)
                    {
                        NameRan = 1;
                    }
                    if (PlusEightD == 1)
                    {
                        NameRan = 2;
                    }
                    if (PlusEightD == 2)
                    {
                        NameRan = 3;
                    }
                    if (PlusEightD == 3)
                    {
                        NameRan = 4;
                    }
                    if (PlusEightD == 4)
                    {
                        NameRan = 5;
                    }
                    if (PlusEightD == 5)
                    {
                        NameRan = 6;
                    }

                    PlusEightD++;
                }
                else
                {
                    NameRan = UnityEngine.Random.Range(7, 37);
                }

            }
            else
            {
                NameRan = UnityEngine.Random.Range(37, 74);
            }


            // Stops at the first match, which leaves same true so that the candidate is skipped.
            for (int i = 0; i < pdu_Name.Count; i++)
            {
                if (pdu_Name[i] == (string)text_controll.data_produname[NameRan][setting_controll.lang_int])
                {
                    same = true;
                    break;
                }
                else if (pdu_Name[i] != (string)text_controll.data_produname[NameRan][setting_controll.lang_int])
                {
                    same = false;
                }
            }

            if (same == false)
            {
                pdu_Name.Add((string)text_controll.data_produname[NameRan][setting_controll.lang_int]);

                if (pdu_Name.Count == 35)
                {
                    start = false;
                    break;
                }
            }
        }
    }

    public void SetMyTrainee()
    {
        if (broadcasting.produ_static_int % 2 == 0)
        {
            // Even draws 7 to 34, so the player's slot never lands on the fixed-name slots 0 to 6;
            // odd draws 0 to 34.
            myRan = UnityEngine.Random.Range(7, 35);
        }
        else
        {
            myRan = UnityEngine.Random.Range(0, 35);
        }


        // Produ_selectTR_N must parse as an int; it indexes the basic hair and clothing tables.
        BasicHairID = (string)MainPlayerprefs.BCD_Basic_Hair[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        BasicCloID = (string)MainPlayerprefs.BCD_Basic_Clo[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];

        NewHairID = (string)PlayerPrefs.GetString("NewHair" + Broadcast_selectTrainee.Produ_selectTR_N);
        NewCloID = (string)PlayerPrefs.GetString("NewClo" + Broadcast_selectTrainee.Produ_selectTR_N);

        string IdolHair = (string)PlayerPrefs.GetString("IdolHair" + Broadcast_selectTrainee.Produ_selectTR_N);
        string IdolClo = (string)PlayerPrefs.GetString("IdolClo" + Broadcast_selectTrainee.Produ_selectTR_N);

        string IdolSpHair = (string)PlayerPrefs.GetString("IdolSpHair" + Broadcast_selectTrainee.Produ_selectTR_N, null);
        string IdolSpClo = (string)PlayerPrefs.GetString("IdolSpClo" + Broadcast_selectTrainee.Produ_selectTR_N, null);

        // When the saved idol hair equals the basic hair, the trainee art with a _b suffix is
        // used; otherwise the idol art named by NewHair is used.
        if (BasicHairID == IdolHair)
        {
            Head[myRan].sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Head[myRan].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }

        GetMytraineeRank();
    }

    public void GetMytraineeRank()
    {
        // The fan count is stored as a string, parsed as a float and truncated to long;
        // float.Parse throws if the string is empty or not a number.
        string fan = (string)PlayerPrefs.GetString("Char_N_" + Broadcast_selectTrainee.Produ_selectTR_N + "_fan");
        float parsedFan = float.Parse(fan);
        long longFan = (long)parsedFan;
        // For example, 45,000 fans falls in the 30,000 to 199,999 band and gets grade 6. A
        // negative count matches no band and keeps the grade SetRanking gave this slot.
        if (longFan >= 0 && longFan < 1000)
        {
            pdu_Rank[myRan] = 8;
        }
        if (longFan >= 1000 && longFan < 30000)
        {
            pdu_Rank[myRan] = 7;
        }
        if (longFan >= 30000 && longFan < 200000)
        {
            pdu_Rank[myRan] = 6;
        }
        if (longFan >= 200000 && longFan < 3000000)
        {
            pdu_Rank[myRan] = 5;
        }
        if (longFan >= 3000000 && longFan < 20000000)
        {
            pdu_Rank[myRan] = 4;
        }
        if (longFan >= 20000000 && longFan < 200000000)
        {
            pdu_Rank[myRan] = 3;
        }
        if (longFan >= 200000000 && longFan < 2000000000)
        {
            pdu_Rank[myRan] = 2;
        }
        if (longFan >= 2000000000)
        {
            pdu_Rank[myRan] = 1;
        }

        // The grade is saved under the slot key and also as the player's own grade; SaveData later
        // writes the slot key again with the same value.
        PlayerPrefs.SetInt("PduData_Rank_" + myRan, pdu_Rank[myRan]);
        PlayerPrefs.SetInt("PduMyTR_Rank", pdu_Rank[myRan]);
    }

    public void SetRanking()
    {
        // The eight counts are redrawn until they total exactly 35, one per slot; with these
        // ranges the possible totals run from 11 to 38.
        while (true)
        {
            // Each pass redraws all eight counts eight times, and only the last draw reaches the
            // sum check.
            for (int i = 0; i < 8; i++)
            {
                NumberofF = UnityEngine.Random.Range(3, 8);
                NumberofD = UnityEngine.Random.Range(3, 8);
                NumberofC = UnityEngine.Random.Range(2, 8);
                NumberofB = UnityEngine.Random.Range(1, 8);
                NumberofA = UnityEngine.Random.Range(1, 7);
                NumberofS = UnityEngine.Random.Range(1, 3);
                NumberofSS = UnityEngine.Random.Range(0, 2);
                NumberofP = UnityEngine.Random.Range(0, 2);
            }
            // For example, 5/6/7/7/6/2/1/1 sums to 35 and ends the search.
            if ((NumberofF + NumberofD + NumberofC + NumberofB + NumberofA + NumberofS + NumberofSS + NumberofP) == 35)
            {
                Debug.Log("SetRanking" + NumberofF + "/" + NumberofD + "/" + NumberofC + "/" + NumberofB + "/" + NumberofA + "/" + NumberofS + "/" + NumberofSS + "/" + NumberofP);
                break;
            }
        }

        int Ran;
        int cntF = 0;

        // Random slots are drawn until NumberofF ungraded slots get grade 8; graded slots and
        // myRan are rejected and redrawn. Every count from F to S is at least 1, so each of these
        // loops reaches its break.
        while (true)
        {
            Ran = UnityEngine.Random.Range(0, 35);
            if (myRan != Ran && pdu_Rank[Ran] == 0 && cntF < NumberofF)
            {
                pdu_Rank[Ran] = 8;
                cntF += 1;
                if (cntF == NumberofF)
                {
                    break;
                }
            }
        }

        int Ran2;
        int cntD = 0;

        // The same pattern then assigns grades 7, 6, 5, 4 and 3 in turn.
        while (true)
        {
            Ran2 = UnityEngine.Random.Range(0, 35);
            if (myRan != Ran2 && pdu_Rank[Ran2] == 0 && cntD < NumberofD)
            {
                pdu_Rank[Ran2] = 7;
                cntD += 1;
                if (cntD == NumberofD)
                {
                    break;
                }
            }
        }

        int Ran3;
        int cntC = 0;

        while (true)
        {
            Ran3 = UnityEngine.Random.Range(0, 35);
            if (myRan != Ran3 && pdu_Rank[Ran3] == 0 && cntC < NumberofC)
            {
                pdu_Rank[Ran3] = 6;
                cntC += 1;
                if (cntC == NumberofC)
                {
                    break;
                }
            }
        }

        int Ran4;
        int cntB = 0;

        while (true)
        {
            Ran4 = UnityEngine.Random.Range(0, 35);
            if (myRan != Ran4 && pdu_Rank[Ran4] == 0 && cntB < NumberofB)
            {
                pdu_Rank[Ran4] = 5;
                cntB += 1;
                if (cntB == NumberofB)
                {
                    break;
                }
            }
        }

        int Ran5;
        int cntA = 0;

        while (true)
        {
            Ran5 = UnityEngine.Random.Range(0, 35);
            if (myRan != Ran5 && pdu_Rank[Ran5] == 0 && cntA < NumberofA)
            {
                pdu_Rank[Ran5] = 4;
                cntA += 1;
                if (cntA == NumberofA)
                {
                    break;
                }
            }
        }

        int Ran6;
        int cntS = 0;

        while (true)
        {
            Ran6 = UnityEngine.Random.Range(0, 35);
            if (myRan != Ran6 && pdu_Rank[Ran6] == 0 && cntS < NumberofS)
            {
                pdu_Rank[Ran6] = 3;
                cntS += 1;
                if (cntS == NumberofS)
                {
                    break;
                }
            }
        }


        // SS and P are each 0 or 1, so each fills at most one slot, taking the first ungraded one
        // rather than a random one. With myRan at -1 and the counts summing to 35, every slot ends
        // up graded.
        if (NumberofSS > 0)
        {
            for (int i = 0; i < pdu_Rank.Count; i++)
            {
                if (pdu_Rank[i] == 0)
                {
                    pdu_Rank[i] = 2;
                    break;
                }
            }
        }
        if (NumberofP > 0)
        {
            for (int i = 0; i < pdu_Rank.Count; i++)
            {
                if (pdu_Rank[i] == 0)
                {
                    pdu_Rank[i] = 1;
                    break;
                }
            }
        }

    }

    public void SaveData()
    {

        // The player's slot gets an empty name; the trainee's own name is saved separately as
        // PduMyTR_Name.
        pdu_Name[myRan] = string.Empty;

        for (int i = 0; i < 35; i++)
        {

            PlayerPrefs.SetInt("PduData_Number_" + i, i);
            PlayerPrefs.SetString("PduData_Name_" + i, pdu_Name[i]);
            PlayerPrefs.SetInt("PduData_Rank_" + i, pdu_Rank[i]);
        }

        // Language codes 1 to 9 choose the name table; any other code leaves TR_name at its
        // previous value.
        if (setting_controll.lang_int == "1")
        {
            TR_name = (string)MainPlayerprefs.BCD_name_kr_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        }
        if (setting_controll.lang_int == "2")
        {
            TR_name = (string)MainPlayerprefs.BCD_name_eng_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        }
        if (setting_controll.lang_int == "3")
        {
            TR_name = (string)MainPlayerprefs.BCD_name_port_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        }
        if (setting_controll.lang_int == "4")
        {
            TR_name = (string)MainPlayerprefs.BCD_name_jp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        }
        if (setting_controll.lang_int == "5")
        {
            TR_name = (string)MainPlayerprefs.BCD_name_ch_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        }
        if (setting_controll.lang_int == "6")
        {
            TR_name = (string)MainPlayerprefs.BCD_name_ch_b_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        }
        if (setting_controll.lang_int == "7")
        {
            TR_name = (string)MainPlayerprefs.BCD_name_tl_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        }
        if (setting_controll.lang_int == "8")
        {
            TR_name = (string)MainPlayerprefs.BCD_name_ind_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        }
        if (setting_controll.lang_int == "9")
        {
            TR_name = (string)MainPlayerprefs.BCD_name_esp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        }
        PlayerPrefs.SetString("PduMyTR_Name", TR_name);
    }

    public void SetImage()
    {
        // Rereads the saved parity, the same value Start loaded just before calling this.
        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);

        // Hair sprite i follows the slot index, and the clothing for every slot is the same fixed
        // sprite for the chosen parity.
        for (int i = 0; i < Head.Length; i++)
        {
            if (broadcasting.produ_static_int % 2 == 0) //남여돌
            {
                Head[i].sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + i);
                Clo[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_a");
            }
            else
            {
                Head[i].sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + i);
                Clo[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_a");
            }
        }

        // Leg is filled in its own loop, so its length is independent of Head.
        for (int i = 0; i < Leg.Length; i++)
        {
            if (broadcasting.produ_static_int % 2 == 0) //남여돌
            {
                Leg[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d");
            }
            else
            {
                Leg[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d");
            }
        }
    }
    public void SetGreetingAnim()
    {
        // Every direct child of TraineeParent needs an Animator; each one gets one of three
        // greeting controllers, numbered 1 to 3, at random.
        foreach (Transform child in TraineeParent.transform)
        {
            int pdu_ran = Random.Range(1, 4);
            child.GetComponent<Animator>().runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_" + pdu_ran) as RuntimeAnimatorController);
        }
    }

    public void Btn_Exit()
    {
        // Pending Invoke calls on this component do not run after it is destroyed, so the dialogue
        // chain stops here as well.
        Destroy(this.gameObject);
    }
}
