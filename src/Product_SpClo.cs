/*
 * Shows one special outfit item: its cycling outfit and camera-man sprites, plus its two headline
 * stat labels and numbers. Start picks the item index in one of two ways: from the parent's
 * '/'-separated name through RandomShop.RanCloN, or, under a parent named top_bar_result, from
 * Sangin_Item_Box.ResultClo_N through FindData. Stats come from the MainPlayerprefs.BSAD_* base
 * arrays and from PlayerPrefs keys built as SClo_N_{index}_{stat}. SetData shows the
 * stored-minus-base difference and SetPlusData shows the stored totals. Sprite frames advance
 * through chained Invoke calls every half second, so CancelInvoke in SetData stops them, and it
 * must run before ChangeData schedules SetPlusData.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Every display path writes Type_1, Type_1_t, Type_2 and Type_2_t, and CloImg and Body receive the
/// animation frames. In the Sc_co_0 case CloImg also needs an Animator, or the
/// GetComponent&lt;Animator&gt;() result is null and setting its controller throws.
/// </summary>
public class Product_SpClo : MonoBehaviour
{

    public Image CloImg; //옷 이미지


    public Text Type_1;   //큰 수치
    public Text Type_2;   //작은수치
    public Text Type_1_t;   //큰 수치
    public Text Type_2_t;   //작은수치



    /// <summary>
    /// Segments of the parent object's name split on '/'. Only index 2 is read, as the slot into
    /// RandomShop.RanCloN.
    /// </summary>
    string[] Name;

    string cool;    //쿨 int
    string cute;    //큐트 int
    string pretty;  //러블리 int
    string sexy;    //섹시 int

    /// <summary>
    /// Read from PlayerPrefs SClo_N_{clo_num}_CloID, it names the sprite files loaded by MakeAnim_0
    /// to MakeAnim_3. The value Sc_co_0 switches to an Animator controller plus the body-only loop
    /// instead.
    /// </summary>
    string clo_ID;
    /// <summary>
    /// Item index shared by every method: it selects the BSAD_* array entries and builds every
    /// PlayerPrefs key, e.g. 3 gives SClo_N_3_cool.
    /// </summary>
    int clo_num;

    /// <summary>
    /// Label of the second stat, assigned only when some other stat is non-zero. Otherwise Type_2
    /// receives whatever it held from an earlier call, which is null at first.
    /// </summary>
    string SecondType;

    /// <summary>
    /// The values currently shown. Each display method compares them against Type_list[0] to choose
    /// the leading stat.
    /// </summary>
    int cool_i;    //title
    int cute_i;    //title
    int pretty_i;  //title
    int sexy_i;    //title

    public Image Body;


    /// <summary>
    /// Holds the stat values sorted descending so that index 0 is the largest. SetData clears it
    /// before refilling, while SetData_Basic and SetPlusData only append.
    /// </summary>
    List<int> Type_list = new List<int>();

    // Use this for initialization
    void Start()
    {
            // Language and text setup run before any stat text is written. GameObject.Find returns
            // null when no Text_cont object exists, which makes the GetComponent call throw.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
    GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Under the result bar the item comes from the last result; elsewhere the parent's name
        // encodes a shop slot.
        if (gameObject.transform.parent.name == "top_bar_result")
        {

            FindData();

        }
        else
        {
            // The parent name needs at least three '/'-separated parts with an integer third part,
            // or this throws. For example, a/b/2 reads RandomShop.RanCloN[2], which must itself
            // parse as an int.
            Name = transform.parent.name.Split('/');
            int num = int.Parse(Name[2]);
            clo_num = int.Parse(RandomShop.RanCloN[num]);
            SetData_Basic();
        }

    }//start

    public void FindData()
    {
        // The loop only stops early with clo_num equal to ResultClo_N. If ResultClo_N lies outside
        // 0 to NumOfAllClo-1, no branch runs, nothing is shown and clo_num is left at NumOfAllClo.
        for (clo_num = 0; clo_num < MainPlayerprefs.NumOfAllClo; clo_num++)
        {
            if (clo_num == Sangin_Item_Box.ResultClo_N)
            {
                if (RandomShop.GotoResultSClo)
                {
                    SetData_Basic();
                }

                // Without the GotoResultSClo flag, the object's own name picks the flow, and a
                // name other than NewResult or Product shows nothing.
                if (!RandomShop.GotoResultSClo)
                {
                    if (gameObject.name == "NewResult")
                    {
                        // SetData must run before ChangeData, because its CancelInvoke would
                        // otherwise remove the SetPlusData call that ChangeData schedules two
                        // seconds later.
                        SetData();
                        ChangeData();
                    }

                    if (gameObject.name == "Product")
                    {
                        // Base stats and the outfit animation show first. Four seconds later
                        // SetData cancels that loop, restarts it and replaces the numbers with the
                        // difference values.
                        SetData_Basic();
                        InvokeSetDATA();
                    }
                }

                break;
            }//if
        }//for


    }//FindData

    /// <summary>
    /// Shows the item's base stats from the MainPlayerprefs.BSAD_* arrays and starts one of the two
    /// animation loops.
    /// </summary>
    public void SetData_Basic()
    {
        clo_ID = PlayerPrefs.GetString("SClo_N_" + clo_num + "_CloID");

        //스페셜 코디 ID 가 Clo_0이면 피치 2번부터 ID == 스페셜 코디임으로, 랜드 쇼핑 스페셜 코디로 이동하면 ID중복일수 있음으로
        //한 사람이 나왔을때 transform 위치를 이동시키고, rotation을 바꿔 애니메이션 먹이면 해결됨. C코디가 나타나는 시간이 A.B코디와 같도록설정.
        if (clo_ID != "Sc_co_0")
        {
            MakeAnim_0();        //옷 이미지 셋팅.
        }

        // For Sc_co_0 the controller loaded from Resources drives CloImg instead of frame-by-frame
        // sprites. Resources.Load returns null for a missing asset, and the as-cast keeps it null.
        if (clo_ID == "Sc_co_0")        //스페셜 코스튬이 나스이면.
        {
            //흰색 느낌표 마크.
            CloImg.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Idols/Sp_Clo/Anim/" + clo_ID) as RuntimeAnimatorController;

            MakeAnim_0_body();

        }

        cool_i = MainPlayerprefs.BSAD_cool[clo_num];    //title
        cute_i = MainPlayerprefs.BSAD_cute[clo_num];    //title
        pretty_i = MainPlayerprefs.BSAD_pretty[clo_num];    //title
        sexy_i = MainPlayerprefs.BSAD_sexy[clo_num];    //title

        Type_list.Add(cool_i);
        Type_list.Add(cute_i);
        Type_list.Add(pretty_i);
        Type_list.Add(sexy_i);

        // Sort then Reverse leaves the list descending, e.g. 100, 400, 0, 250 becomes 400, 250,
        // 100, 0, so Type_list[0] is the largest stat.
        Type_list.Sort();
        Type_list.Reverse();

        // The four blocks below are independent ifs, so on a tie every matching block runs and the
        // later one wins, e.g. cool 400 and pretty 400 end showing Pretty. Within a block each
        // non-zero other stat overwrites the one before it. The second label is therefore the last
        // non-zero stat in check order, not necessarily the second largest: cool 400, cute 250,
        // sexy 100 shows Sexy 100.
        if (Type_list[0] == cool_i)
        {
            Type_1.text = "Cool";
            // {0:n0} formats with group separators and no decimals for the current culture, e.g.
            // 12345 as 12,345 under en-US.
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_cool[clo_num]);
            if (MainPlayerprefs.BSAD_cute[clo_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_cute[clo_num]);
            }
            if (MainPlayerprefs.BSAD_pretty[clo_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_pretty[clo_num]);
            }
            if (MainPlayerprefs.BSAD_sexy[clo_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_sexy[clo_num]);
            }
            Type_2.text = SecondType;
        }

        if (Type_list[0] == cute_i)
        {
            Type_1.text = "Cute";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_cute[clo_num]);
            if (MainPlayerprefs.BSAD_cool[clo_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_cool[clo_num]);
            }
            if (MainPlayerprefs.BSAD_pretty[clo_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_pretty[clo_num]);
            }
            if (MainPlayerprefs.BSAD_sexy[clo_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_sexy[clo_num]);
            }
            Type_2.text = SecondType;
        }

        if (Type_list[0] == pretty_i)
        {
            Type_1.text = "Pretty";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_pretty[clo_num]);
            if (MainPlayerprefs.BSAD_cute[clo_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_cute[clo_num]);
            }
            if (MainPlayerprefs.BSAD_cool[clo_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_cool[clo_num]);
            }
            if (MainPlayerprefs.BSAD_sexy[clo_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_sexy[clo_num]);
            }
            Type_2.text = SecondType;
        }

        if (Type_list[0] == sexy_i)
        {
            Type_1.text = "Sexy";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_sexy[clo_num]);
            if (MainPlayerprefs.BSAD_cute[clo_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_cute[clo_num]);
            }
            if (MainPlayerprefs.BSAD_pretty[clo_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_pretty[clo_num]);
            }
            if (MainPlayerprefs.BSAD_cool[clo_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSAD_cool[clo_num]);
            }
            Type_2.text = SecondType;
        }
    }

    /// <summary>
    /// Delays SetData by four seconds. Invoke looks the method up by its string name, so renaming
    /// SetData breaks this without a compile error.
    /// </summary>
    public void InvokeSetDATA()
    {
        Invoke("SetData", 4);
    }

    /// <summary>
    /// Shows the part of each stored stat that differs from its base value, and restarts the
    /// animation.
    /// </summary>
    public void SetData()
    {
        clo_ID = PlayerPrefs.GetString("SClo_N_" + clo_num + "_CloID");
        // Stops the loop that SetData_Basic started, so one loop runs.
        CancelInvoke();

        //스페셜 코디 ID 가 Clo_0이면 피치 2번부터 ID == 스페셜 코디임으로, 랜드 쇼핑 스페셜 코디로 이동하면 ID중복일수 있음으로
        //한 사람이 나왔을때 transform 위치를 이동시키고, rotation을 바꿔 애니메이션 먹이면 해결됨. C코디가 나타나는 시간이 A.B코디와 같도록설정.
        if (clo_ID != "Sc_co_0")
        {
            MakeAnim_0();        //옷 이미지 셋팅.
        }

        if (clo_ID == "Sc_co_0")        //스페셜 코스튬이 나스이면.
        {
            //흰색 느낌표 마크.
            CloImg.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Idols/Sp_Clo/Anim/" + clo_ID) as RuntimeAnimatorController;

            MakeAnim_0_body();

        }

        // These locals hide the fields of the same names. PlayerPrefs.GetString gives an empty
        // string for a missing key, and int.Parse then throws FormatException.
        string cool = PlayerPrefs.GetString("SClo_N_" + clo_num + "_cool");
        string cute = PlayerPrefs.GetString("SClo_N_" + clo_num + "_cute");
        string pretty = PlayerPrefs.GetString("SClo_N_" + clo_num + "_pretty");
        string sexy = PlayerPrefs.GetString("SClo_N_" + clo_num + "_sexy");

        // A stored value that differs from base shows only the difference, e.g. base 300 and
        // stored 450 gives 150. A stored value equal to base shows the base itself, 300, not zero.
        if (int.Parse(cool) != MainPlayerprefs.BSAD_cool[clo_num])
        {
            cool_i = int.Parse(cool) - MainPlayerprefs.BSAD_cool[clo_num];
        }
        else
        {
            cool_i = MainPlayerprefs.BSAD_cool[clo_num];
        }

        if (int.Parse(cute) != MainPlayerprefs.BSAD_cute[clo_num])
        {
            cute_i = int.Parse(cute) - MainPlayerprefs.BSAD_cute[clo_num];
        }
        else
        {
            cute_i = MainPlayerprefs.BSAD_cute[clo_num];
        }

        if (int.Parse(pretty) != MainPlayerprefs.BSAD_pretty[clo_num])
        {
            pretty_i = int.Parse(pretty) - MainPlayerprefs.BSAD_pretty[clo_num];
        }
        else
        {
            pretty_i = MainPlayerprefs.BSAD_pretty[clo_num];
        }

        if (int.Parse(sexy) != MainPlayerprefs.BSAD_sexy[clo_num])
        {
            sexy_i = int.Parse(sexy) - MainPlayerprefs.BSAD_sexy[clo_num];
        }
        else
        {
            sexy_i = MainPlayerprefs.BSAD_sexy[clo_num];
        }


        // Clearing drops the four values SetData_Basic added, so index 0 compares only the values
        // computed here.
        Type_list.Clear();
        Type_list.Add(cool_i);
        Type_list.Add(cute_i);
        Type_list.Add(pretty_i);
        Type_list.Add(sexy_i);

        Type_list.Sort();
        Type_list.Reverse();

        // Selection follows the same tie and last-non-zero rules as SetData_Basic, applied to the
        // computed differences.
        if (Type_list[0] == cool_i)
        {
            Type_1.text = "Cool";
            Type_1_t.text = string.Format("{0:n0}", cool_i);
            if (cute_i != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", cute_i);
            }
            if (pretty_i != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", pretty_i);
            }
            if (sexy_i != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", sexy_i);
            }
            Type_2.text = SecondType;
        }

        if (Type_list[0] == cute_i)
        {
            Type_1.text = "Cute";
            Type_1_t.text = string.Format("{0:n0}", cute_i);
            if (cool_i != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", cool_i);
            }
            if (pretty_i != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", pretty_i);
            }
            if (sexy_i != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", sexy_i);
            }
            Type_2.text = SecondType;
        }

        if (Type_list[0] == pretty_i)
        {
            Type_1.text = "Pretty";
            Type_1_t.text = string.Format("{0:n0}", pretty_i);
            if (cute_i != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", cute_i);
            }
            if (cool_i != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", cool_i);
            }
            if (sexy_i != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", sexy_i);
            }
            Type_2.text = SecondType;
        }

        if (Type_list[0] == sexy_i)
        {
            Type_1.text = "Sexy";
            Type_1_t.text = string.Format("{0:n0}", sexy_i);
            if (cute_i != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", cute_i);
            }
            if (pretty_i != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", pretty_i);
            }
            if (cool_i != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", cool_i);
            }
            Type_2.text = SecondType;
        }
    }

    /// <summary>
    /// Schedules SetPlusData two seconds out. It is called right after SetData, whose CancelInvoke
    /// has already run.
    /// </summary>
    public void ChangeData()
    {
        Invoke("SetPlusData", 2f);
    }

    /// <summary>
    /// Replaces the displayed numbers with the full stored totals from PlayerPrefs without touching
    /// the animation.
    /// </summary>
    public void SetPlusData()
    {
        string cool = PlayerPrefs.GetString("SClo_N_" + clo_num + "_cool");
        string cute = PlayerPrefs.GetString("SClo_N_" + clo_num + "_cute");
        string pretty = PlayerPrefs.GetString("SClo_N_" + clo_num + "_pretty");
        string sexy = PlayerPrefs.GetString("SClo_N_" + clo_num + "_sexy");
        // Totals are used as stored: with base 300 and stored 450, this shows 450 where SetData
        // showed 150.
        cool_i = int.Parse(cool);
        cute_i = int.Parse(cute);
        pretty_i = int.Parse(pretty);
        sexy_i = int.Parse(sexy);


        // Values are appended to whatever the list already holds, then sorted descending as in the
        // other methods.
        Type_list.Add(cool_i);
        Type_list.Add(cute_i);
        Type_list.Add(pretty_i);
        Type_list.Add(sexy_i);

        Type_list.Sort();
        Type_list.Reverse();

        if (Type_list[0] == cool_i)
        {
            Type_1.text = "Cool";
            Type_1_t.text = string.Format("{0:n0}", cool_i);
            if (cute_i != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", cute_i);
            }
            if (pretty_i != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", pretty_i);
            }
            if (sexy_i != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", sexy_i);
            }
            Type_2.text = SecondType;
        }

        if (Type_list[0] == cute_i)
        {
            Type_1.text = "Cute";
            Type_1_t.text = string.Format("{0:n0}", cute_i);
            if (cool_i != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", cool_i);
            }
            if (pretty_i != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", pretty_i);
            }
            if (sexy_i != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", sexy_i);
            }
            Type_2.text = SecondType;
        }

        if (Type_list[0] == pretty_i)
        {
            Type_1.text = "Pretty";
            Type_1_t.text = string.Format("{0:n0}", pretty_i);
            if (cute_i != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", cute_i);
            }
            if (cool_i != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", cool_i);
            }
            if (sexy_i != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", sexy_i);
            }
            Type_2.text = SecondType;
        }

        if (Type_list[0] == sexy_i)
        {
            Type_1.text = "Sexy";
            Type_1_t.text = string.Format("{0:n0}", sexy_i);
            if (cute_i != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", cute_i);
            }
            if (pretty_i != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", pretty_i);
            }
            if (cool_i != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", cool_i);
            }
            Type_2.text = SecondType;
        }
    }



    //////B01_SpCos//////////////////////////

    public void MakeAnim_0()
    {
        // First of four frames, each 0.5 s apart, loading Character/Idols/Sp_Clo/{clo_ID}_a, _b,
        // _c, then _b again, while Body alternates camera_man_clo_1 and camera_man_clo_3.
        // MakeAnim_3 calls back here, so the loop repeats until CancelInvoke stops it. Calling
        // this again without CancelInvoke starts a second chain alongside the first.
        CloImg.transform.localRotation = new Quaternion(0, 0, 0, 0);
        CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + clo_ID + "_a");
        Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_1");
        Body.gameObject.transform.localRotation = new Quaternion(0, 0, 0, 0);
        Invoke("MakeAnim_1", .5f);

    }
    public void MakeAnim_1()                  // 반시계
    {
        // Only this frame sets CloImg's rotation to (0, 180, 0, 0); MakeAnim_3 gives that rotation
        // to Body instead.
        CloImg.transform.localRotation = new Quaternion(0, 180, 0, 0);
        CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + clo_ID + "_b");
        Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_3");
        Body.gameObject.transform.localRotation = new Quaternion(0, 0, 0, 0);
        Invoke("MakeAnim_2", .5f);
    }

    public void MakeAnim_2()
    {
        CloImg.transform.localRotation = new Quaternion(0, 0, 0, 0);
        CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + clo_ID + "_c");
        Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_1");
        Body.gameObject.transform.localRotation = new Quaternion(0, 0, 0, 0);
        Invoke("MakeAnim_3", .5f);

    }
    public void MakeAnim_3()                  // 반시계
    {
        CloImg.transform.localRotation = new Quaternion(0, 0, 0, 0);
        CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + clo_ID + "_b");
        Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_3");
        Body.gameObject.transform.localRotation = new Quaternion(0, 180, 0, 0);
        Invoke("MakeAnim_0", .5f);
    }


    /// <summary>
    /// Body-only copy of the same four-frame, half-second loop, used for Sc_co_0 while CloImg is
    /// driven by its Animator. It matches MakeAnim_0's Body sprites and rotations but leaves CloImg
    /// untouched.
    /// </summary>
    public void MakeAnim_0_body()
    {
        Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_1");
        Body.gameObject.transform.localRotation = new Quaternion(0, 0, 0, 0);
        Invoke("MakeAnim_1_body", .5f);
    }
    public void MakeAnim_1_body()                  // 반시계
    {
        Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_3");
        Body.gameObject.transform.localRotation = new Quaternion(0, 0, 0, 0);
        Invoke("MakeAnim_2_body", .5f);
    }
    public void MakeAnim_2_body()
    {
        Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_1");
        Body.gameObject.transform.localRotation = new Quaternion(0, 0, 0, 0);
        Invoke("MakeAnim_3_body", .5f);

    }
    public void MakeAnim_3_body()                  // 반시계
    {
        Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_3");
        // Same Body frame as MakeAnim_3; scheduling MakeAnim_0_body closes the loop, which runs
        // until CancelInvoke.
        Body.gameObject.transform.localRotation = new Quaternion(0, 180, 0, 0);
        Invoke("MakeAnim_0_body", .5f);
    }

}
