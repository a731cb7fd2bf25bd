/*
 * Fills in a hair item's card by choosing which hair index to show, writing the largest of four
 * stat values plus one other non-zero value into four Text fields, and looping a sprite-swap
 * preview. Start chooses the index in one of two ways: from the parent object's name through
 * RandomShop.RanHairN, or, under top_bar_result, by FindData matching
 * Sangin_Item_Box.ResultHair_N. The stats come from one of three sources: the MainPlayerprefs base
 * arrays (SetData_Basic), the PlayerPrefs totals minus those bases (SetData), or the raw totals
 * (SetPlusData). Every delayed step uses MonoBehaviour.Invoke by method name, so the preview loop,
 * the 4 s and 2 s updates and SetData's CancelInvoke all share this component's one invoke queue.
 */
using UnityEngine;
using UnityEngine.UI;



public partial class Product_SpHair : MonoBehaviour
{
    public void Start()
    {

        // Refreshes the static language setting from PlayerPrefs before the text controller on
        // Text_cont runs CustomProcess_2. If no object named Text_cont exists, Find returns null
        // and this line throws.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Under top_bar_result the index comes from the result item. Any other parent must be a
        // shop slot whose name carries the slot number.
        if(transform.parent.name == "top_bar_result")
        {
            FindData();
        }
        else
        {
            // The parent name must have at least three '/'-separated parts, and the third must be
            // an integer. For a parent named "a/b/3", num is 3 and hair_num is RanHairN[3] parsed
            // as an int.
            Name = transform.parent.name.Split('/');
            int num = int.Parse(Name[2]);
            hair_num = int.Parse(RandomShop.RanHairN[num]);
            SetData_Basic();
        }
    }
    /// <summary>
    /// Counts hair_num up from 0 until it equals Sangin_Item_Box.ResultHair_N, which in effect sets
    /// hair_num to that value when it lies between 0 and NumOfAllHair - 1. For any other value the
    /// loop ends with hair_num equal to NumOfAllHair and nothing is displayed.
    /// </summary>
    public void FindData()
    {
        hair_num = 0;
        while(hair_num < MainPlayerprefs.NumOfAllHair)
        {
            if(hair_num == Sangin_Item_Box.ResultHair_N)
            {
                // When GotoResultSHair is true, only base stats are shown, whatever this object's
                // name.
                if (RandomShop.GotoResultSHair)
                {
                    SetData_Basic();
                }
                if (RandomShop.GotoResultSHair == false)
                {
                    // NewResult shows the gain over base at once and the raw totals 2 s later.
                    // SetData must run before ChangeData, because SetData calls CancelInvoke and
                    // would drop a SetPlusData already scheduled.
                    if(gameObject.name == "NewResult")
                    {
                        SetData();
                        ChangeData();
                    }
                    // Product shows base stats first, then SetData replaces them with the gain 4 s
                    // later. Objects with any other name show nothing on this path.
                    if (gameObject.name == "Product")
                    {
                        SetData_Basic();
                        InvokeSetDATA();
                    }
                } 
                break;
            } 
            hair_num++;
        }
    }
    /// <summary>
    /// Shows the base stats for hair_num from the MainPlayerprefs arrays and starts the preview
    /// loop. hair_ID must be read first, because both preview paths build resource paths from it.
    /// </summary>
    public void SetData_Basic()
    {
        // The key follows SHair_N_<index>_HairID, so hair 4 reads SHair_N_4_HairID.
        hair_ID = PlayerPrefs.GetString("SHair_N_" + hair_num + "_HairID");
        cool_i = MainPlayerprefs.BSHD_cool[hair_num];
        cute_i = MainPlayerprefs.BSHD_cute[hair_num];
        pretty_i = MainPlayerprefs.BSHD_pretty[hair_num];
        sexy_i = MainPlayerprefs.BSHD_sexy[hair_num];
        // Type_list is not cleared here, only in SetData. After Sort and Reverse it is in
        // descending order, so Type_list[0] is the largest value it holds.
        Type_list.Add(cool_i);
        Type_list.Add(cute_i);
        Type_list.Add(pretty_i);
        Type_list.Add(sexy_i);
        Type_list.Sort();
        Type_list.Reverse();
        // Each of the four blocks runs when its value equals the maximum, so on a tie several run
        // and the last one wins. For example, cool 5 and cute 5 ends with Type_1 showing "Cute".
        if (Type_list[0] == cool_i)
        {
            Type_1.text = "Cool";
            // {0:n0} adds group separators and no decimals, so 12345 shows as 12,345 under a
            // culture that uses commas.
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cool[hair_num]);
            // The second type is the last non-zero value in this fixed order, not the second
            // largest. With cool 30, cute 20, pretty 0 and sexy 10, the label is Sexy and the
            // number 10. If every other value is 0, SecondType and Type_2_t keep whatever they
            // held before.
            if (MainPlayerprefs.BSHD_cute[hair_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cute[hair_num]);
            }
            if (MainPlayerprefs.BSHD_pretty[hair_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_pretty[hair_num]);
            }
            if (MainPlayerprefs.BSHD_sexy[hair_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_sexy[hair_num]);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == cute_i)
        {
            Type_1.text = "Cute";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cute[hair_num]);
            if (MainPlayerprefs.BSHD_cool[hair_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cool[hair_num]);
            }
            if (MainPlayerprefs.BSHD_pretty[hair_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_pretty[hair_num]);
            }
            if (MainPlayerprefs.BSHD_sexy[hair_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_sexy[hair_num]);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == pretty_i)
        {
            Type_1.text = "Pretty";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_pretty[hair_num]);
            if (MainPlayerprefs.BSHD_cute[hair_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cute[hair_num]);
            }
            if (MainPlayerprefs.BSHD_cool[hair_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cool[hair_num]);
            }
            if (MainPlayerprefs.BSHD_sexy[hair_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_sexy[hair_num]);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == sexy_i)
        {
            Type_1.text = "Sexy";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_sexy[hair_num]);
            if (MainPlayerprefs.BSHD_cute[hair_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cute[hair_num]);
            }
            if (MainPlayerprefs.BSHD_pretty[hair_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_pretty[hair_num]);
            }
            if (MainPlayerprefs.BSHD_cool[hair_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cool[hair_num]);
            }
            Type_2.text = SecondType;
        }

        // Hair 10 and 13 get an Animator controller loaded from Resources by hair_ID and a loop
        // that swaps only the head sprite. Every other index swaps both hair and head sprites.
        if (hair_num == 10 || hair_num == 13)
        {
            Hair_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + hair_ID);
            MakeAnim_0_head();
        }
        else
        {
            MakeAnim_0();
        }
    }
    /// <summary>
    /// Invoke finds SetData by its name string, so renaming SetData stops this call without any
    /// compile error.
    /// </summary>
    public void InvokeSetDATA()
    {
        Invoke("SetData", 4.0f);
    }
    /// <summary>
    /// Shows, for each stat, how far the PlayerPrefs total differs from the base, falling back to
    /// the base itself when they are equal. Stored 150 over base 100 gives 50, and stored 100 over
    /// base 100 gives 100. int.Parse throws if any of the four stored strings is not an integer.
    /// </summary>
    public void SetData()
    {
        hair_ID = PlayerPrefs.GetString("SHair_N_" + hair_num + "_HairID");
        // Keys follow SHair_N_<index>_<stat>, so hair 4's cool total is read from SHair_N_4_cool.
        string s_3 = PlayerPrefs.GetString("SHair_N_" + hair_num + "_cool");
        string s_4 = PlayerPrefs.GetString("SHair_N_" + hair_num + "_cute");
        string s_5 = PlayerPrefs.GetString("SHair_N_" + hair_num + "_pretty");
        string s_6 = PlayerPrefs.GetString("SHair_N_" + hair_num + "_sexy");
        if(int.Parse(s_3) != MainPlayerprefs.BSHD_cool[hair_num])
        {
            cool_i = int.Parse(s_3) - MainPlayerprefs.BSHD_cool[hair_num];
        }
        else
        {
            cool_i = MainPlayerprefs.BSHD_cool[hair_num];
        }
        if (int.Parse(s_4) != MainPlayerprefs.BSHD_cute[hair_num])
        {
            cute_i = int.Parse(s_4) - MainPlayerprefs.BSHD_cute[hair_num];
        }
        else
        {
            cute_i = MainPlayerprefs.BSHD_cute[hair_num];
        }
        if (int.Parse(s_5) != MainPlayerprefs.BSHD_pretty[hair_num])
        {
            pretty_i = int.Parse(s_5) - MainPlayerprefs.BSHD_pretty[hair_num];
        }
        else
        {
            pretty_i = MainPlayerprefs.BSHD_pretty[hair_num];
        }
        if (int.Parse(s_6) != MainPlayerprefs.BSHD_sexy[hair_num])
        {
            sexy_i = int.Parse(s_6) - MainPlayerprefs.BSHD_sexy[hair_num];
        }
        else
        {
            sexy_i = MainPlayerprefs.BSHD_sexy[hair_num];
        }
        // Clearing drops the four base values SetData_Basic added, so the maximum is taken over
        // these four values only.
        Type_list.Clear();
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
        // Stops the loop that SetData_Basic started, then picks the same animation as it.
        CancelInvoke();
        if (hair_num == 10 || hair_num == 13)
        {
            Hair_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + hair_ID);
            MakeAnim_0_head();
        }
        else
        {
            MakeAnim_0();
        }
    }
    /// <summary>
    /// The 2 s delay sits on the same invoke queue as the preview loop, so any later CancelInvoke
    /// on this component also removes it.
    /// </summary>
    public void ChangeData()
    {
        Invoke("SetPlusData", 2.0f);
    }
    /// <summary>
    /// Shows the raw PlayerPrefs totals, using the same top-type and second-type rules as
    /// SetData_Basic.
    /// </summary>
    public void SetPlusData()
    {
        string s_3 = PlayerPrefs.GetString("SHair_N_" + hair_num + "_cool");
        string s_4 = PlayerPrefs.GetString("SHair_N_" + hair_num + "_cute");
        string s_5 = PlayerPrefs.GetString("SHair_N_" + hair_num + "_pretty");
        string s_6 = PlayerPrefs.GetString("SHair_N_" + hair_num + "_sexy");
        cool_i = int.Parse(s_3);
        cute_i = int.Parse(s_4);
        pretty_i = int.Parse(s_5);
        sexy_i = int.Parse(s_6);
        // Type_list is not cleared first, so after SetData it holds eight values and Type_list[0]
        // is the largest of all of them. When that maximum is one of SetData's values and equals
        // none of the four below, no block runs and the previous labels stay.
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
    /// <summary>
    /// First of four frames, each shown for 0.5 s before scheduling the next. Together they loop
    /// every 2 s through sprites _b, _c, _d, _c until CancelInvoke is called on this component.
    /// </summary>
    public void MakeAnim_0()
    {
        // Every frame sets the rotation to the all-zero quaternion except MakeAnim_1, which uses
        // (0, 180, 0, 0).
        Hair_Img.transform.localRotation = new Quaternion(0, 0, 0, 0);
        // Hair sprites load by hair_ID plus a frame suffix, such as
        // Character/Idols/Sp_Hair/<hair_ID>_b. Resources.Load returns null when no asset is at
        // that path, which clears the sprite.
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + hair_ID + "_b");
        // The head sprite comes from a fixed f18 set and changes in step with the hair frame.
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_b");
        Invoke("MakeAnim_1", 0.5f);
    }
    public void MakeAnim_1()
    {
        Hair_Img.transform.localRotation = new Quaternion(0, 180, 0, 0);
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + hair_ID + "_c");
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_c");
        Invoke("MakeAnim_2", 0.5f);
    }  
    
    public void MakeAnim_2()
    {
        Hair_Img.transform.localRotation = new Quaternion(0, 0, 0, 0);
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + hair_ID + "_d");
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_d");
        Invoke("MakeAnim_3", 0.5f);
    }
        
    /// <summary>
    /// Returns to the _c frame and then hands back to MakeAnim_0, so _c is shown twice in each
    /// loop.
    /// </summary>
    public void MakeAnim_3()
    {
        Hair_Img.transform.localRotation = new Quaternion(0, 0, 0, 0);
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + hair_ID + "_c");
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_c");
        Invoke("MakeAnim_0", 0.5f);
    }


    /// <summary>
    /// Uses the same 0.5 s, four-frame timing as MakeAnim_0, but only Head_Img changes. The hair is
    /// left to the Animator controller loaded before this loop starts.
    /// </summary>
    public void MakeAnim_0_head()
    {
        Hair_Img.transform.localRotation = new Quaternion(0, 0, 0, 0);
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_b");
        Invoke("MakeAnim_1_head", 0.5f);
    }
    public void MakeAnim_1_head()
    {
        Hair_Img.transform.localRotation = new Quaternion(0, 0, 0, 0);
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_c");
        Invoke("MakeAnim_2_head", 0.5f);
    }

    public void MakeAnim_2_head()
    {
        Hair_Img.transform.localRotation = new Quaternion(0, 0, 0, 0);
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_d");
        Invoke("MakeAnim_3_head", 0.5f);
    }

    /// <summary>
    /// Closes the head loop by scheduling MakeAnim_0_head again, so it repeats until CancelInvoke
    /// is called.
    /// </summary>
    public void MakeAnim_3_head()
    {
        Hair_Img.transform.localRotation = new Quaternion(0, 0, 0, 0);
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_c");
        Invoke("MakeAnim_0_head", 0.5f);
    }
}
