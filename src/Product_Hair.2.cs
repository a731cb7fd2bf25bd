/*
 * Shows one hair item's four stats and an animated hair sprite on a shop or result panel. Start
 * reads the saved language and then runs FindData, which picks the hair index from the parent
 * object's name and the FancyShop selections and leaves it in the hair_num field for every later
 * method. SetData_Basic shows base stats from the MainPlayerprefs arrays, SetData shows how far
 * the values stored in PlayerPrefs differ from those bases, and SetPlusData shows the stored
 * totals. Each one labels the largest stat and one nonzero other stat. Timed Invoke calls chain
 * these views, and MakeAnim_0 to MakeAnim_3 loop the sprite through four frames.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Product_Hair : MonoBehaviour
{

    /// <summary>
    /// Unity calls this once before the first frame. GameObject.Find needs an active object named
    /// Text_cont in the scene; without one the chained GetComponent call throws, and FindData is
    /// never reached.
    /// </summary>
    public void Start()
    {
        
        setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");
        GameObject.Find ("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        FindData();
    }

    public void FindData()
    {
        // hair_num is a field, not a local, so the break below leaves it at the matched index for
        // SetData, SetPlusData and the animation methods to read. If nothing matches, the loop
        // ends with hair_num equal to NumOfAllHair and nothing is displayed.
        for (hair_num = 0; hair_num < MainPlayerprefs.NumOfAllHair; hair_num++)
        {
            // Inside the result bar, only the index stored in ResultHair_N is shown, and the
            // object's own name chooses which timed sequence runs.
            if ((gameObject.transform.parent.name == "top_bar_result") && (hair_num == FancyShop.ResultHair_N))
            {
                // When GotoResultHair is true, only the base stats are shown and no later update
                // is scheduled.
                if (FancyShop.GotoResultHair)
                {
                    SetData_Basic ();
                }
                if (FancyShop.GotoResultHair == false)
                {
                    if (gameObject.name == "NewResult")
                    {             
                        // Order matters here: SetData calls CancelInvoke, which would also cancel
                        // the SetPlusData call that ChangeData schedules if ChangeData ran first.
                        // The panel shows differences at once and totals 2 seconds later.
                        SetData();
                        ChangeData();
                    }
                    if (gameObject.name == "Product")
                    {
                        // Shows base stats now; after 4 seconds SetData replaces them with the
                        // differences and restarts the animation.
                        SetData_Basic ();
                        InvokeSetDATA();
                    }

                }

                break;
            }
            // The Product_1 and Product_2 slots each keep a separate index per gender. A
            // ProductGender other than "m" or "f" matches none of these four checks.
            if ((gameObject.transform.parent.name == "Product_1") && (FancyShop.ProductGender == "m"))
            {
                if (hair_num == FancyShop.ProductHair_N_1_m)
                {
                    SetData_Basic();
                    
                    break;
                }

            }
            if ((gameObject.transform.parent.name == "Product_1") && (FancyShop.ProductGender == "f"))
            {
                if (hair_num == FancyShop.ProductHair_N_1_f)
                {
                    SetData_Basic();
                    
                    break;
                }

            }
            if ((gameObject.transform.parent.name == "Product_2") && (FancyShop.ProductGender == "m"))
            {
                if (hair_num == FancyShop.ProductHair_N_2_m)
                {
                    SetData_Basic();
                    
                    break;
                }

            }
            if ((gameObject.transform.parent.name == "Product_2") && (FancyShop.ProductGender == "f"))
            {
                if (hair_num == FancyShop.ProductHair_N_2_f)
                {
                    SetData_Basic();
                    
                    break;
                }

            }



        }
    }

    /// <summary>
    /// Fills the panel from the base stat arrays for hair_num and starts the sprite loop.
    /// </summary>
    public void SetData_Basic()
    {
        // For hair_num 3 the key is "Hair_N_3_HairID".
        hair_ID = PlayerPrefs.GetString ("Hair_N_" + hair_num +"_HairID");
        // Each call starts a new Invoke chain. A second call without CancelInvoke in between would
        // run two chains at once.
        MakeAnim_0();


        cool_i = MainPlayerprefs.BHD_cool[hair_num];
        cute_i = MainPlayerprefs.BHD_cute[hair_num];
        pretty_i = MainPlayerprefs.BHD_pretty[hair_num];
        sexy_i = MainPlayerprefs.BHD_sexy[hair_num];

        // Type_list is not cleared here, so any values it already holds are ranked along with
        // these four.
        Type_list.Add(cool_i);
        Type_list.Add(cute_i);
        Type_list.Add(pretty_i);
        Type_list.Add(sexy_i);

        // Sort then Reverse gives descending order, so index 0 holds the maximum; for example, 5,
        // 3, 0, 2 becomes 5, 3, 2, 0.
        Type_list.Sort();
        Type_list.Reverse();



        // Each block runs when its stat equals the maximum. On a tie all matching blocks run, and
        // the last one wins: with cool and cute both at 5, Type_1 ends as "Cute".
        if (Type_list[0] == cool_i)
        {
            Type_1.text = "Cool";
            // "{0:n0}" prints a whole number with culture group separators; under en-US, 12345
            // becomes "12,345".
            Type_1_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_cool [hair_num]);
            // Each nonzero stat overwrites the previous one, so the second slot shows the last
            // nonzero stat in check order, not the second largest. With cool 5, cute 3, pretty 0
            // and sexy 2 it shows Sexy 2.
            if (MainPlayerprefs.BHD_cute[hair_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_cute [hair_num]);
            }
            if (MainPlayerprefs.BHD_pretty[hair_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_pretty [hair_num]);
            }
            if (MainPlayerprefs.BHD_sexy[hair_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_sexy [hair_num]);
            }
            // If all three other stats are zero, SecondType and Type_2_t keep whatever they held
            // before this call.
            Type_2.text = SecondType;
        }
        if (Type_list[0] == cute_i)
        {
            Type_1.text = "Cute";
            Type_1_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_cute [hair_num]);
            if (MainPlayerprefs.BHD_cool[hair_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_cool [hair_num]);
            }

            if (MainPlayerprefs.BHD_pretty[hair_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_pretty [hair_num]);
            }
            if (MainPlayerprefs.BHD_sexy[hair_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_sexy [hair_num]);
            }
            Type_2.text = SecondType;

        }
        if (Type_list[0] == pretty_i)
        {
            Type_1.text = "Pretty";
            Type_1_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_pretty [hair_num]);
            if (MainPlayerprefs.BHD_cute[hair_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_cute [hair_num]);
            }
            if (MainPlayerprefs.BHD_cool[hair_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_cool [hair_num]);
            }
            if (MainPlayerprefs.BHD_sexy[hair_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_sexy [hair_num]);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == sexy_i)
        {
            Type_1.text = "Sexy";
            Type_1_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_sexy [hair_num]);
            if (MainPlayerprefs.BHD_cute[hair_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_cute [hair_num]);
            }
            if (MainPlayerprefs.BHD_pretty[hair_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_pretty [hair_num]);
            }
            // In this block cool is checked last, so a nonzero cool stat always fills the second
            // slot.
            if (MainPlayerprefs.BHD_cool[hair_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BHD_cool [hair_num]);
            }
            Type_2.text = SecondType;
        }

    }

    /// <summary>
    /// Delays SetData by 4 seconds so the base stats stay visible first.
    /// </summary>
    public void InvokeSetDATA()
    {
        Invoke ("SetData", 4.0f);
    }

    /// <summary>
    /// Shows, for each stat, how far the value stored in PlayerPrefs differs from the base value.
    /// If the two are equal, the base value is shown instead.
    /// </summary>
    public void SetData()
    {
        hair_ID = PlayerPrefs.GetString ("Hair_N_" + hair_num +"_HairID");
        // Stops the loop that SetData_Basic started, so one loop runs.
        CancelInvoke();
        MakeAnim_0();

        // Clearing first keeps the ranking to these four values only.
        Type_list.Clear();
        // Keys follow the pattern "Hair_N_3_cool" for hair_num 3. Each stored string must parse as
        // an integer, or int.Parse throws and the panel is left partly updated.
        string s_cool = PlayerPrefs.GetString ("Hair_N_" + hair_num + "_cool");
        string s_cute = PlayerPrefs.GetString ("Hair_N_" + hair_num + "_cute");
        string s_pretty = PlayerPrefs.GetString ("Hair_N_" + hair_num + "_pretty");
        string s_sexy = PlayerPrefs.GetString ("Hair_N_" + hair_num + "_sexy");

        // Stored 1500 with base 1200 gives 300. Stored 1200 with base 1200 gives 1200, not 0, so
        // an unchanged stat still shows its full base value.
        if (int.Parse(s_cool) != MainPlayerprefs.BHD_cool [hair_num])
        {
            cool_i = int.Parse (s_cool) - MainPlayerprefs.BHD_cool [hair_num];
        }else
        {
            cool_i = MainPlayerprefs.BHD_cool[hair_num];
        }
        if (int.Parse(s_cute) != MainPlayerprefs.BHD_cute [hair_num])
        {
            cute_i = int.Parse (s_cute) - MainPlayerprefs.BHD_cute [hair_num];
        }else
        {
            cute_i = MainPlayerprefs.BHD_cute[hair_num];
        }
        if (int.Parse(s_pretty) != MainPlayerprefs.BHD_pretty [hair_num])
        {
            pretty_i = int.Parse (s_pretty) - MainPlayerprefs.BHD_pretty [hair_num];
        }else
        {
            pretty_i =MainPlayerprefs.BHD_pretty[hair_num];
        }
        if (int.Parse(s_sexy) != MainPlayerprefs.BHD_sexy [hair_num])
        {
            sexy_i = int.Parse (s_sexy) - MainPlayerprefs.BHD_sexy [hair_num];
        }else
        {
            sexy_i = MainPlayerprefs.BHD_sexy[hair_num];
        }



        Type_list.Add(cool_i);
        Type_list.Add(cute_i);
        Type_list.Add(pretty_i);
        Type_list.Add(sexy_i);

        Type_list.Sort();
        Type_list.Reverse();



        // Labelling follows the same rules as SetData_Basic, but applied to the computed values
        // instead of the array entries.
        if (Type_list[0] == cool_i)
        {
            Type_1.text = "Cool";
            Type_1_t.text = string.Format ("{0:n0}", cool_i);
            if (cute_i != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format ("{0:n0}", cute_i);
            }
            if (pretty_i != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format ("{0:n0}", pretty_i);
            }
            if (sexy_i != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format ("{0:n0}", sexy_i);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == cute_i)
        {
            Type_1.text = "Cute";
            Type_1_t.text = string.Format ("{0:n0}", cute_i);
            if (cool_i != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format ("{0:n0}", cool_i);
            }

            if (pretty_i != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format ("{0:n0}", pretty_i);
            }
            if (sexy_i != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format ("{0:n0}", sexy_i);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == pretty_i)
        {
            Type_1.text = "Pretty";
            Type_1_t.text = string.Format ("{0:n0}", pretty_i);
            if (cute_i != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format ("{0:n0}", cute_i);
            }
            if (cool_i != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format ("{0:n0}", cool_i);
            }
            if (sexy_i != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format ("{0:n0}", sexy_i);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == sexy_i)
        {
            Type_1.text = "Sexy";
            Type_1_t.text = string.Format ("{0:n0}", sexy_i);
            if (cute_i != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format ("{0:n0}", cute_i);
            }
            if (pretty_i != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format ("{0:n0}", pretty_i);
            }
            if (cool_i != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format ("{0:n0}", cool_i);
            }
            Type_2.text = SecondType;
        }
    }

    /// <summary>
    /// Delays SetPlusData by 2 seconds, so the differences from SetData stay visible first.
    /// </summary>
    public void ChangeData()
    {
        Invoke ("SetPlusData", 2f);
    }

    /// <summary>
    /// Replaces the differences with the full stored totals.
    /// </summary>
    public void SetPlusData()
    {
        

        string s_cool = PlayerPrefs.GetString ("Hair_N_" + hair_num + "_cool");
        string s_cute = PlayerPrefs.GetString ("Hair_N_" + hair_num + "_cute");
        string s_pretty = PlayerPrefs.GetString ("Hair_N_" + hair_num + "_pretty");
        string s_sexy = PlayerPrefs.GetString ("Hair_N_" + hair_num + "_sexy");


        // The raw stored totals are used without subtracting the base values.
        cool_i = int.Parse(s_cool);
        cute_i = int.Parse(s_cute);
        pretty_i = int.Parse(s_pretty);
        sexy_i = int.Parse(s_sexy);
 



        // Type_list still holds the four values from SetData, so eight values are sorted here. If
        // one of the earlier values is larger than every current total, none of the blocks below
        // runs and the labels stay as SetData left them.
        Type_list.Add(cool_i);
        Type_list.Add(cute_i);
        Type_list.Add(pretty_i);
        Type_list.Add(sexy_i);

        Type_list.Sort();
        Type_list.Reverse();



        if (Type_list[0] == cool_i)
        {
            Type_1.text = "Cool";
            Type_1_t.text = string.Format ("{0:n0}", cool_i);
            if (cute_i != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format ("{0:n0}", cute_i);
            }
            if (pretty_i != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format ("{0:n0}", pretty_i);
            }
            if (sexy_i != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format ("{0:n0}", sexy_i);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == cute_i)
        {
            Type_1.text = "Cute";
            Type_1_t.text = string.Format ("{0:n0}", cute_i);
            if (cool_i != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format ("{0:n0}", cool_i);
            }

            if (pretty_i != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format ("{0:n0}", pretty_i);
            }
            if (sexy_i != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format ("{0:n0}", sexy_i);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == pretty_i)
        {
            Type_1.text = "Pretty";
            Type_1_t.text = string.Format ("{0:n0}", pretty_i);
            if (cute_i != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format ("{0:n0}", cute_i);
            }
            if (cool_i != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format ("{0:n0}", cool_i);
            }
            if (sexy_i != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format ("{0:n0}", sexy_i);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == sexy_i)
        {
            Type_1.text = "Sexy";
            Type_1_t.text = string.Format ("{0:n0}", sexy_i);
            if (cute_i != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format ("{0:n0}", cute_i);
            }
            if (pretty_i != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format ("{0:n0}", pretty_i);
            }
            if (cool_i != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format ("{0:n0}", cool_i);
            }
            Type_2.text = SecondType;
        }
    }
        
    /// <summary>
    /// Shows the _b frame and schedules the next one. The four methods form a loop in the order _b,
    /// _a, _d, _c, one frame every 0.5 seconds and 2 seconds per cycle. The loop keeps running
    /// until CancelInvoke is called.
    /// </summary>
    public void MakeAnim_0()
    {
        // Resources.Load returns null when no sprite exists at this path under a Resources folder.
        // In that case Hair_Img is given no sprite for this frame.
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_b");   
        Invoke ("MakeAnim_1", 0.5f);
    }

    public void MakeAnim_1()
    {
        // Second frame of the cycle, about 0.5 seconds after _b.
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID +  "_a");   
        Invoke ("MakeAnim_2", 0.5f);
    }

    public void MakeAnim_2()
    {
        // Third frame of the cycle.
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_d");   
        Invoke ("MakeAnim_3", 0.5f);
    }

    public void MakeAnim_3()
    {
        // Last frame of the cycle, about 1.5 seconds after _b.
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_c");   
        // This call closes the loop back to the first frame.
        Invoke ("MakeAnim_0", 0.5f);      
    }

}
