/*
 * Runs the cafeteria screen. On start it collects the member numbers of every saved group except
 * the current one, then a repeating random timer seats guests from that pool at free table seats
 * as CAFE_eat_idol instances. AddEatingMember picks a member into the shared RanN field, and
 * InstantCAFE_eat_idol must run straight after it because it reads AllGroupMemberN[RanN] to name
 * the guest. Each guest's name encodes seat, member number and table, and the guest parses this to
 * free its seat in Table0–Table5 and leave NowEatingMemberN when it times out. The office button
 * hands control back to the office and destroys this screen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Linq;
using System.Text;
using System.Xml.XPath;
using UnityEngine.Purchasing;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Random = UnityEngine.Random;

public partial class CAFETERIA : MonoBehaviour
{
    /// <summary>
    /// Static, so entries outlive any single cafeteria instance; in this class BtnKitchen only ever
    /// adds to it.
    /// </summary>
    public static List<GameObject> EatingIdol_obj = new List<GameObject>();

    private void Start()
    {
        // The language is reloaded before any text row is read, because every label below indexes
        // text_controll.data by this column.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // The vehicle sprite is chosen by office_controll.Ven_N. SetNativeSize runs before the
        // fixed position so the image keeps the sprite's own pixel size.
        Ven.GetComponent<Image>().sprite = Resources.Load<Sprite>("Ven/vancar_" + office_controll.Ven_N);
        Ven.GetComponent<Image>().SetNativeSize();
        Ven.transform.localPosition = new Vector3(950, -1295, 0);

        GotoOffice_t.text = string.Format("{0}", text_controll.data[1721][setting_controll.lang_int]);

        // ClearAllList builds the guest pool and starts the guest timer, so guests begin arriving
        // as soon as the screen opens.
        ClearAllList();


        // Range(0, 100) yields 0 to 99, so values 0 to 29 show the camera team: a 30 percent
        // chance each time the screen opens.
        int ran0_1 = UnityEngine.Random.Range(0, 100);

        if (ran0_1 < 30)
        {
            CAMERAteam.SetActive(true);
            CAMERAteamText_SetTrue();
        }
        office_scroll_check();
    }
    public void REPEAT_SetOtherGroupIdols()
    {
        // Cancelling first keeps repeated calls from stacking a second timer, since ClearAllList
        // calls this again each time it runs.
        CancelInvoke("SetOtherGroupIdols");
        // The int overload yields a whole number of seconds from 5 to 19. It is drawn once per
        // call, so the interval stays fixed until the next call, and the first run happens
        // immediately.
        float rand = UnityEngine.Random.Range(5, 20);
        InvokeRepeating("SetOtherGroupIdols", 0, rand);


    }
    /// <summary>
    /// This only schedules the next SetTrue after 0 to 9 seconds and never hides the label, so the
    /// last line stays visible until it is replaced.
    /// </summary>
    public void CAMERAteamText_SetFalse()
    {
        int rand = UnityEngine.Random.Range(0, 10);
        Invoke("CAMERAteamText_SetTrue", rand);
    }
    public void CAMERAteamText_SetTrue()
    {
        int ranT = UnityEngine.Random.Range(0, 2);
        // Picks row 1668 or 1669 at random. A delay of 0 makes the next swap happen almost at
        // once.
        CAMERAteamText.text = string.Format("{0}", text_controll.data[1668 + ranT][setting_controll.lang_int]);
        int ranTime = UnityEngine.Random.Range(0, 10);
        Invoke("CAMERAteamText_SetFalse", ranTime);
    }
    public void Btn_GotoOffice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The office is shown and its canvas re-initialised before this screen is destroyed, so
        // the player is never left without a visible panel.
        Main_controll.OFFICE_OBj.SetActive(true);

        GameObject.Find("Canvas").GetComponent<canvas_controll>().Start();
        // The lobby manager is optional. When present, its pending invokes and talk box are reset
        // before it is set up again.
        if (GameObject.Find("Manager_lobby"))
        {
            GameObject.Find("Manager_lobby").GetComponent<OfficeManager>().CancelInvokeManager();
            GameObject.Find("Manager_lobby").GetComponent<OfficeManager>().SetTalkBoxFalse();
            GameObject.Find("Manager_lobby").GetComponent<OfficeManager>().SetManager();
        }

        Destroy(this.gameObject);

    }
    public void office_scroll_check()
    {
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");

        // With BUFF_AD at 0, the list keeps a height of 2710.9. Any other value moves CAFE_List
        // down to -1864 and makes the list taller, at 3139.1.
        if (shop_controll.BUFF_AD == 0)
        {

            if (GameObject.Find("CAFETERIA(Clone)"))
            {
                scroll_list.GetComponent<RectTransform>().localPosition = new Vector3(0, -1601, 0);
                scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(2396.700f, 2710.9f);

            }
        }
        else
        {
            if (GameObject.Find("CAFETERIA(Clone)"))
            {
                GameObject.Find("CAFE_List").GetComponent<Transform>().localPosition = new Vector3(0, -1864, 0);
                scroll_list.GetComponent<RectTransform>().sizeDelta = new Vector2(2396.700f, 3139.1f);
            }
        }
    }

    public void BtnKitchen()
    {
        // Buffet_TimeTerm blocks repeat presses. It stays true for three seconds, until
        // InvokeBuffet_Timeterm resets it, so at most one idol is sent per three seconds.
        if (Buffet_TimeTerm==false && NowBufetIdol != null)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

            EatingIdol_obj.Add(NowBufetIdol);
            
            // The idol is recorded in EatingIdol_obj before its own component moves it to its
            // cafeteria position.
            NowBufetIdol.GetComponent<Select_IdolInOffice>().Set_CAFE_position();
            Buffet_TimeTerm = true;

            Invoke("InvokeBuffet_Timeterm", 3);

        }


    }

    void InvokeBuffet_Timeterm()
    {
        Buffet_TimeTerm = false;

    }

    public void ClearAllList()
    {

        AllGroupMemberN.Clear();

        // NumofGroup is kept in a field because SetOtherGroupIdols checks it on every timer tick.
        NumofGroup = PlayerPrefs.GetInt("NumOfGroups");
        for (int i = 0; i < NumofGroup; i++)
        {
            // The current group is skipped, so only members of other groups become guests.
            if (i != IdolGroup.NowGroup_N)
            {
                NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + i);


                for (int j = 0; j < NumofIdols; j++)
                {
                    string Idol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);

                    // int.Parse throws if the stored value is not a number, and that would stop
                    // the pool build part way.
                    AllGroupMemberN.Add(int.Parse(Idol_N));


                }
            }
        }
        // The eating list is emptied here, but the seat flags are not, so seats stay as the guests
        // left them.
        NowEatingMemberN.Clear();

        REPEAT_SetOtherGroupIdols();

    }

    public void SetOtherGroupIdols()
    {
        if (NumofGroup > 0)
        {
            // Each tick picks a seating chance of 50, 70 or 100.
            List<int> ran_range_1 = new List<int>() { 50, 70, 100 };

            int ran_num_1 = UnityEngine.Random.Range(0, 3);

            int ran_N = ran_range_1[ran_num_1];

            int CountMember;

            // Capped at 24 tries per tick. With an empty pool CountMember is 0, so
            // AddEatingMember, which indexes the pool, is never reached.
            if (AllGroupMemberN.Count < 24)
            {
                CountMember = AllGroupMemberN.Count;
            }
            else
            {
                CountMember = 24;
            }

            for (int i = 0; i < CountMember; i++)
            {

                int rand_Range = UnityEngine.Random.Range(0, 100);

                // Using <= makes the chance one higher than ran_N. For example, 70 lets values 0
                // to 70 pass, a 71 percent chance per try; 100 always passes.
                if (rand_Range <= ran_N)
                {
                    AddEatingMember();
                }
            }

        }
    }
    public void AddEatingMember()
    {
        // The loop runs at most once. It adds and breaks on an empty list, otherwise it either
        // adds or returns on a duplicate, so a duplicate pick simply seats nobody this try.
        while (true)
        {
            // RanN is a field, not a local, because InstantCAFE_eat_idol reads it to build the
            // guest's name.
            RanN = UnityEngine.Random.Range(0, AllGroupMemberN.Count);

            if (NowEatingMemberN.Count == 0)
            {
                NowEatingMemberN.Add(AllGroupMemberN[RanN]);
                InstantCAFE_eat_idol();
                break;
            }
            else if (NowEatingMemberN.Count > 0)

            {

                for (int i1 = 0; i1 < NowEatingMemberN.Count; i1++)
                {
                    if (AllGroupMemberN[RanN] == NowEatingMemberN[i1])
                    {
                        CheckSameN = true;
        

                        return;
                    }
                    else { CheckSameN = false; }
                }



                if (CheckSameN == false)
                {

                    NowEatingMemberN.Add(AllGroupMemberN[RanN]);

                    InstantCAFE_eat_idol();

                    return;
                }
            }
        }
    }

    //음식먹는 캐릭터를 생성
    public void InstantCAFE_eat_idol()
    {
        GameObject go_g;
        GameObject go = Resources.Load("Prefab/CAFE_eat_idol") as GameObject;
        // The prefab is loaded twice: one copy is instantiated, and the other supplies the scale,
        // because SetParent keeps world scale rather than the prefab's local scale.
        go_g = Instantiate(Resources.Load("Prefab/CAFE_eat_idol")) as GameObject;
        go_g.transform.SetParent(EAT_member.transform);

        go_g.transform.localScale = go.transform.localScale;


        // Tries random tables until it finds a free seat. The loop breaks only when every table is
        // full, and then the guest is left unnamed and unplaced.
        while (true)
        {
            // Only these five table numbers are ever drawn, each with six seats at indexes 0 to 5.
            List<int> Ran_table_1 = new List<int>() { 0, 2, 3, 4, 5 };

            int ran_num_1 = UnityEngine.Random.Range(0, 5);

            int Ran_table_N = Ran_table_1[ran_num_1];

            if (Ran_table_N == 0)
            {
                for (int i = 0; i < 6; i++)
                {
                    if (Table0[i] == false)
                    {
                        // The name format is prefix/seat/member/table, for example
                        // "CAFE_eat_idol/4/17/3". CAFE_eat_idol splits this on '/' to free the
                        // seat later, so the order of these parts must not change.
                        go_g.name = "CAFE_eat_idol/" + i + "/" + AllGroupMemberN[RanN] + "/0";
                        go_g.transform.localPosition = new Vector3(Table0_P[i].x, Table0_P[i].y, 0);
                        Table0[i] = true;
                        CheckBool = false;
                        return;

                    }
                    else
                    {
                        CheckBool = true;
                    }

                }
            }
            if (Ran_table_N == 2)
            {
                for (int i = 0; i < 6; i++)
                {
                    if (Table2[i] == false)
                    {
                        go_g.name = "CAFE_eat_idol/" + i + "/" + AllGroupMemberN[RanN] + "/2";
                        go_g.transform.localPosition = new Vector3(Table2_P[i].x, Table2_P[i].y, 0);
                        Table2[i] = true;
                        CheckBool = false;
                        return;

                    }
                    else
                    {
                        CheckBool = true;
                    }

                }
            }
            if (Ran_table_N == 3)
            {

                for (int i = 0; i < 6; i++)
                {
                    if (Table3[i] == false)
                    {
                        go_g.name = "CAFE_eat_idol/" + i + "/" + AllGroupMemberN[RanN] + "/3";
                        go_g.transform.localPosition = new Vector3(Table3_P[i].x, Table3_P[i].y, 0);
                        Table3[i] = true;
                        CheckBool = false;
                        return;

                    }
                    else
                    {
                        CheckBool = true;
                    }

                }
            }
            if (Ran_table_N == 4)
            {
                for (int i = 0; i < 6; i++)
                {
                    if (Table4[i] == false)
                    {
                        go_g.name = "CAFE_eat_idol/" + i + "/" + AllGroupMemberN[RanN] + "/4";
                        go_g.transform.localPosition = new Vector3(Table4_P[i].x, Table4_P[i].y, 0);
                        Table4[i] = true;
                        CheckBool = false;
                        return;

                    }
                    else
                    {
                        CheckBool = true;
                    }

                }
            }
            if (Ran_table_N == 5)
            {
                for (int i = 0; i < 6; i++)
                {
                    if (Table5[i] == false)
                    {
                        go_g.name = "CAFE_eat_idol/" + i + "/" + AllGroupMemberN[RanN] + "/5";
                        go_g.transform.localPosition = new Vector3(Table5_P[i].x, Table5_P[i].y, 0);
                        Table5[i] = true;
                        CheckBool = false;
                        return;

                    }
                    else
                    {
                        CheckBool = true;
                    }

                }
            }

            // The loop exits only when every one of the 30 seats is true, so with any seat free it
            // keeps drawing tables until a draw lands on a table that has one.
            if (CheckBool && Table0.Take(6).All(b => b) && Table2.Take(6).All(b => b) && Table3.Take(6).All(b => b)
                && Table4.Take(6).All(b => b) && Table5.Take(6).All(b => b))
            {
                break;
            }


        }
    }
    //    게스트 삭제
    public void DeleteOTHERGroup()
    {
        // Destroy is deferred to the end of the frame. DestoryMyself is not called, so the seat
        // flags and NowEatingMemberN are not cleared here.
        foreach (Transform child in EAT_member.transform)
        {
            Destroy(child.gameObject);
        }
    }
}
