/*
 * Displays the S to F tier chart. It reads 35 rank/number/name records from PlayerPrefs,
 * instantiates a head prefab for each under its tier panel, and sets that head's arrow from the
 * static UpOrDown table. Start loads the language, month and theme parity, applies colours and
 * sprites, hides the exit button for 6 seconds, then calls SetPduRankOrder. SetPduRankOrder and
 * InstantHead share the fields a, PduMember_N and HeadParent, which must be set before each
 * InstantHead call. Btn_Exit spawns the event prefab for the current month and destroys the chart.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class pdu_RankChart : MonoBehaviour
{
    /// <summary>
    /// Tier panels that receive the heads; each head's x position comes from the counter for its
    /// tier.
    /// </summary>
    public GameObject S_parent;
    public GameObject A_parent;
    public GameObject B_parent;
    public GameObject C_parent;
    public GameObject D_parent;
    public GameObject F_parent;
    public GameObject exit_btn;

    public Text[] Rank_t;
    
    public GameObject Background;

    public Text title_text;
    public GameObject bg_img;

    /// <summary>
    /// Instance copy of the static UpOrDown table, filled in Start.
    /// </summary>
    public int[] UpOrDown_ = new int[35];

    /// <summary>
    /// PduData is sorted after the heads are built, while PduData_notsort keeps the read order that
    /// matches the UpOrDown indices.
    /// </summary>
    public List<string> PduData = new List<string>();
    public List<string> PduData_notsort = new List<string>();

    /// <summary>
    /// a is the record index shared by SetPduRankOrder's while loop and InstantHead; PduMember_N
    /// holds the split fields of record a.
    /// </summary>
    int a;
    string[] PduMember_N;

    /// <summary>
    /// Counts of heads already placed in each tier; S_int counts ranks 1, 2 and 3 together.
    /// </summary>
    int S_int = 0;
    int A_int = 0;
    int B_int = 0;
    int C_int = 0;
    int D_int = 0;
    int F_int = 0;


    /// <summary>
    /// Called through Invoke 6 seconds after Start, so the exit button appears only then.
    /// </summary>
    public void btn_exit()
    {
        exit_btn.SetActive(true);
    }

    void Start()
    {
        broa_opening.pdu_month_int = PlayerPrefs.GetInt("pdu_month_int", broa_opening.pdu_month_int);

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().title_sound();

        // UpOrDown must already hold all 35 codes, because InstantHead reads the static table by
        // record index.
        for (int a = 0; a < 35; a++)
        {
            UpOrDown_[a] = UpOrDown[a];
        }

        exit_btn.SetActive(false);

        Invoke("btn_exit", 6.0f);

        // The language code is reloaded and text_controll's CustomProcess_2 runs before any lookup
        // in text_controll.data below.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
        
        // Only months 0 and 1 set a title; any other month keeps the title text as it is.
        if (broa_opening.pdu_month_int == 0)
        {
            title_text.text = string.Format("{0} (S~F Rank)", (string)text_controll.data[1987][setting_controll.lang_int]);
        }
        if (broa_opening.pdu_month_int == 1)
        {
            title_text.text = string.Format("{0} (S~F Rank)", (string)text_controll.data[1988][setting_controll.lang_int]);
        }

         // An even produ_static_int selects one set of title and background colours, the
         // "pdu_RankChart 1" controller and the pdu_17_2 tier sprites; an odd value selects the
         // other colours, pdu_RankChart and pdu_17_1. The same parity rule is used on the order
         // chart.
         if (broadcasting.produ_static_int % 2 == 0)
         {
             title_text.GetComponent<Text>().color = new Color32(137, 123, 219, 255);
             bg_img.GetComponent<Image>().color = new Color32(211, 185, 243, 255);
         }
         else
         {
             title_text.GetComponent<Text>().color = new Color32(219, 123, 192, 255);
             bg_img.GetComponent<Image>().color = new Color32(243, 185, 235, 255);      
         }


        if (broadcasting.produ_static_int % 2 == 0)
        {
            Background.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("broadcasting/pdu_RankChart 1");
            S_parent.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_17_" + 2);
            A_parent.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_17_" + 2);
            B_parent.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_17_" + 2);
            C_parent.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_17_" + 2);
            D_parent.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_17_" + 2);
            F_parent.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_17_" + 2);

            for (int a = 0; a < Rank_t.Length; a++)
            {
                Rank_t[a].color = new Color32(81, 104, 255, 255);
            }
        }
        else
        {
            Background.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("broadcasting/pdu_RankChart");
            S_parent.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_17_" + 1);
            A_parent.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_17_" + 1);
            B_parent.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_17_" + 1);
            C_parent.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_17_" + 1);
            D_parent.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_17_" + 1);
            F_parent.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_17_" + 1);

            for (int a = 0; a < Rank_t.Length; a++)
            {
                Rank_t[a].color = new Color32(255, 97, 169, 255);
            }
        }

        SetPduRankOrder();

    }

    /// <summary>
    /// Record i is read from the PduData_Number_, PduData_Name_ and PduData_Rank_ keys with suffix
    /// i and stored as rank/number/name. For example, rank 5, number 12 and name X give "5/12/X".
    /// </summary>
    public void SetPduRankOrder()
    {
        for (int a = 0; a < 35; a++)
        {
            string myName;
            int myNumber = PlayerPrefs.GetInt("PduData_Number_" + a);
            myName = PlayerPrefs.GetString("PduData_Name_" + a);
            int myRank = PlayerPrefs.GetInt("PduData_Rank_" + a);
            if (myName != null)
            {
                string pdudata = myRank + "/" + myNumber + "/" + myName;
                PduData.Add(pdudata);
                PduData_notsort.Add(pdudata);
            }
        }

        S_int = 0;
        A_int = 0;
        B_int = 0;
        C_int = 0;
        D_int = 0;
        F_int = 0;

        // Ranks 1 to 3 go to S, 4 to A, 5 to B, 6 to C, 7 to D and 8 to F; any other rank creates
        // no head. The counter grows after InstantHead, so the heads in a tier sit at x -814,
        // -579, -344 and so on.
        a = 0;
        while (a < 35)
        {
            PduMember_N = PduData[a].Split('/');
            if (int.Parse(PduMember_N[0]) == 1)
            {
                HeadParent = S_parent;
                InstantHead();
                S_int++;
            }
            if (int.Parse(PduMember_N[0]) == 2)
            {
                HeadParent = S_parent;
                InstantHead();
                S_int++;
            }
            if (int.Parse(PduMember_N[0]) == 3)
            {
                HeadParent = S_parent;
                InstantHead();
                S_int++;
            }
            if (int.Parse(PduMember_N[0]) == 4)
            {
                HeadParent = A_parent;
                InstantHead();
                A_int++;
            }
            if (int.Parse(PduMember_N[0]) == 5)
            {
                HeadParent = B_parent;
                InstantHead();
                B_int++;
            }
            if (int.Parse(PduMember_N[0]) == 6)
            {
                HeadParent = C_parent;
                InstantHead();
                C_int++;
            }
            if (int.Parse(PduMember_N[0]) == 7)
            {
                HeadParent = D_parent;
                InstantHead();
                D_int++;
            }
            if (int.Parse(PduMember_N[0]) == 8)
            {
                HeadParent = F_parent;
                InstantHead();
                F_int++;
            }

            a++;
        }

        //랜덤으로 sort된 같은 등급을 우선 정렬함. 
        PduData.Sort();

        //sort된 것 돌리면서 내 등급 확인함.

        for (int a = 0; a < PduData.Count; a++) {
            // After the string sort, records are ordered by their leading rank digit and then by
            // the number text; for example, "1/30/X" comes before "1/4/X".
            string[] PduMember = PduData [a].Split ('/');

            // An empty name field marks the selected trainee's record, as on the order chart, and
            // myRan keeps its position in the sorted list.
            if (PduMember [2].Length < 1) {
                myRan = a;
            }
        }

    }
    
    int myRan;

    /// <summary>
    /// Panel that the next InstantHead call parents its head to; it is set just before each call.
    /// </summary>
    GameObject HeadParent;

    /// <summary>
    /// Instantiates the head prefab under HeadParent at x = -814 + count × 235 and y = -68, using
    /// the counter for the tier in PduMember_N[0]. The head is named after PduData[a] before the
    /// sort. Its arrow follows UpOrDown[a]: 0 hides it, 1 plays Pdu_Arrow_Up, and 2 rotates it and
    /// plays Pdu_Arrow_Down.
    /// </summary>
    public void InstantHead()
    {
        GameObject Head;

        GameObject Head_r = (GameObject)Resources.Load("Prefab/pdu_charthead");
        Head = (GameObject)Instantiate<GameObject>((GameObject)Resources.Load("Prefab/pdu_charthead"));
        Head.transform.SetParent(HeadParent.transform);
        if (int.Parse(PduMember_N[0]) == 1 | int.Parse(PduMember_N[0]) == 2 | int.Parse(PduMember_N[0]) == 3)
            Head.transform.localPosition = new Vector3((-814 + (S_int * 235)), -68f, 0);
        if (int.Parse(PduMember_N[0]) == 4)
            Head.transform.localPosition = new Vector3((-814 + (A_int * 235)), -68f, 0);
        if (int.Parse(PduMember_N[0]) == 5)
            Head.transform.localPosition = new Vector3((-814 + (B_int * 235)), -68f, 0);
        if (int.Parse(PduMember_N[0]) == 6)
            Head.transform.localPosition = new Vector3((-814 + (C_int * 235)), -68f, 0);
        if (int.Parse(PduMember_N[0]) == 7)
            Head.transform.localPosition = new Vector3((-814 + (D_int * 235)), -68f, 0);
        if (int.Parse(PduMember_N[0]) == 8)
            Head.transform.localPosition = new Vector3((-814 + (F_int * 235)), -68f, 0);

        // Scale is copied from the prefab because SetParent keeps the world scale by default.
        Head.transform.localScale = Head_r.transform.localScale;

        Head.name = PduData[a];

        if (UpOrDown[a] == 0)
        {
            Head.GetComponent<pdu_charthead>().Arrow.SetActive(false);
        }
        else
        {
            Head.GetComponent<pdu_charthead>().Arrow.SetActive(true);
            if (UpOrDown[a] == 1)
            {
                Head.GetComponent<pdu_charthead>().Arrow.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f); ;
                Head.GetComponent<pdu_charthead>().Arrow.GetComponent<Image>().color = new Color32(255, 59, 59, 255);
                Head.GetComponent<pdu_charthead>().Arrow.GetComponent<Animator>().Play("Pdu_Arrow_Up");
            }
            if (UpOrDown[a] == 2)
            {
                Head.GetComponent<pdu_charthead>().Arrow.transform.localRotation = new Quaternion(0f, 0f, 180f, 0f); ;
                Head.GetComponent<pdu_charthead>().Arrow.GetComponent<Image>().color = new Color32(59, 87, 255, 255);
                Head.GetComponent<pdu_charthead>().Arrow.GetComponent<Animator>().Play("Pdu_Arrow_Down");
            }
        }

        // Regardless of the table value, the S tier never shows a down arrow and the F tier never
        // shows an up arrow.
        if (int.Parse(PduMember_N[0]) == 1 | int.Parse(PduMember_N[0]) == 2 | int.Parse(PduMember_N[0]) == 3)
            if (UpOrDown[a] == 2)
                Head.GetComponent<pdu_charthead>().Arrow.SetActive(false);

        if (int.Parse(PduMember_N[0]) == 8)
            if (UpOrDown[a] == 1)
                Head.GetComponent<pdu_charthead>().Arrow.SetActive(false);
    }

    /// <summary>
    /// For months 0 to 3, spawns pdu_event, pdu_event_2, pdu_event_3 or pdu_event_4 under
    /// dress_room_panel. Main_controll._child2 holds the loaded prefab, whose local position and
    /// scale are copied onto the instance in Main_controll._child; other months spawn nothing. The
    /// button sound and destruction of the chart happen in every case.
    /// </summary>
    public void Btn_Exit()
    {
        if (broa_opening.pdu_month_int == 0)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_event");
            Main_controll._child = (GameObject)Instantiate<GameObject>((GameObject)Resources.Load("Prefab/pdu_event"));
            Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        if (broa_opening.pdu_month_int == 1)
        {
            title_text.text = string.Format("{0} (S~F Rank)", (string)text_controll.data[1988][setting_controll.lang_int]);
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_event_2");
            Main_controll._child = (GameObject)Instantiate<GameObject>((GameObject)Resources.Load("Prefab/pdu_event_2"));
            Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        if (broa_opening.pdu_month_int == 2)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_event_3");
            Main_controll._child = (GameObject)Instantiate<GameObject>((GameObject)Resources.Load("Prefab/pdu_event_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        if (broa_opening.pdu_month_int == 3)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_event_4");
            Main_controll._child = (GameObject)Instantiate<GameObject>((GameObject)Resources.Load("Prefab/pdu_event_4"));
            Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        Destroy(this.gameObject);
    }
    /// <summary>
    /// Static arrow code per record index (0 none, 1 up, 2 down), shared across instances and read
    /// by InstantHead; its 35 entries match the 35 records.
    /// </summary>
    public static int[] UpOrDown = new int[35];
}
