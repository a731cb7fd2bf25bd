/*
 * Drives one product tile in a hair or clothing list. In Start it reads the tile's own object name
 * and its parent list's name to pick an item number, then fills in the stat labels and starts a
 * looping sprite animation. Hair tiles go through SetData_Basic_hair and the MakeAnim_ chain, and
 * clothing tiles through SetData_Basic_clo and the MakeAnimClo_ chain. Each setup must run before
 * its animation, because the animation reads the ID the setup stores. Stats come from
 * MainPlayerprefs arrays indexed by the item number and are scaled by MultipleInt. On the event
 * list, SelectHairBtn records the chosen item and moves the highlight among the sibling tiles.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class HAIR_CLO_PAC_product : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

        // The parent list's name sets the display multiplier: 1 on the event list and 2 under any
        // other parent, so a stat of 1500 shows as 1,500 or 3,000.
        if (transform.parent.name == "EVENTHAIR_SELECT_list")
        {
            MultipleInt = 1;
        }
        else
        {
            MultipleInt = 2;
        }
        // The object name is split on sp. The first part selects the kind ("_1" hair, "_2"
        // clothing), and the second must parse as an int, so a name with no separator or a
        // non-numeric second part throws here before anything is shown.
        string[] myArray = gameObject.name.Split(sp);
        if (myArray[0] == "_1")
        {
            ItemType = 1;
        }
        ItemNumber = int.Parse(myArray[1]);

        // Both lists map positions 0 to 4 onto the upper five numbers of a block and 5 to 9 onto
        // the lower five. For example, ItemNumber 3 gives 234 on HAIR_CLO_PAC_list and 284 on the
        // event list, and ItemNumber 5 gives 226 or 276. Outside 0 to 9, or under another parent,
        // hair_num is left as it was.
        if (ItemType == 1)
        {
            if (transform.parent.name == "HAIR_CLO_PAC_list")
            {
                if (ItemNumber == 0)
                {
                    hair_num = 231;
                }
                if (ItemNumber == 1)
                {
                    hair_num = 232;
                }
                if (ItemNumber == 2)
                {
                    hair_num = 233;
                }
                if (ItemNumber == 3)
                {
                    hair_num = 234;
                }
                if (ItemNumber == 4)
                {
                    hair_num = 235;
                }
                if (ItemNumber == 5)
                {
                    hair_num = 226;
                }
                if (ItemNumber == 6)
                {
                    hair_num = 227;
                }
                if (ItemNumber == 7)
                {
                    hair_num = 228;
                }
                if (ItemNumber == 8)
                {
                    hair_num = 229;
                }
                if (ItemNumber == 9)
                {
                    hair_num = 230;
                }
            }
            if (transform.parent.name == "EVENTHAIR_SELECT_list")
            {
                if (ItemNumber == 0)
                {
                    hair_num = 281;
                }
                if (ItemNumber == 1)
                {
                    hair_num = 282;
                }
                if (ItemNumber == 2)
                {
                    hair_num = 283;
                }
                if (ItemNumber == 3)
                {
                    hair_num = 284;
                }
                if (ItemNumber == 4)
                {
                    hair_num = 285;
                }
                if (ItemNumber == 5)
                {
                    hair_num = 276;
                }
                if (ItemNumber == 6)
                {
                    hair_num = 277;
                }
                if (ItemNumber == 7)
                {
                    hair_num = 278;
                }
                if (ItemNumber == 8)
                {
                    hair_num = 279;
                }
                if (ItemNumber == 9)
                {
                    hair_num = 280;
                }
            }
            // Setup has to come before the animation, because MakeAnim_0 builds its sprite path
            // from the hair_ID that SetData_Basic_hair stores; the return keeps the clothing
            // checks below from running for a hair tile.
            SetData_Basic_hair();
            MakeAnim_0();
            return;
        }
        // Reached only when the tile is not hair, so here ItemType is set for clothing; any other
        // prefix leaves the tile without stats or animation.
        if (myArray[0] == "_2")
        {
            ItemType = 2;
        }
        if (ItemType == 2)
        {
            // Uses the same number blocks as for hair, written to clo_num instead, so a clothing
            // tile and a hair tile at the same position and list share a number.
            if (transform.parent.name == "HAIR_CLO_PAC_list")
            {
                if (ItemNumber == 0)
                {
                    clo_num = 231;
                }
                if (ItemNumber == 1)
                {
                    clo_num = 232;
                }
                if (ItemNumber == 2)
                {
                    clo_num = 233;
                }
                if (ItemNumber == 3)
                {
                    clo_num = 234;
                }
                if (ItemNumber == 4)
                {
                    clo_num = 235;
                }
                if (ItemNumber == 5)
                {
                    clo_num = 226;
                }
                if (ItemNumber == 6)
                {
                    clo_num = 227;
                }
                if (ItemNumber == 7)
                {
                    clo_num = 228;
                }
                if (ItemNumber == 8)
                {
                    clo_num = 229;
                }
                if (ItemNumber == 9)
                {
                    clo_num = 230;
                }
            }
            if (transform.parent.name == "EVENTHAIR_SELECT_list")
            {
                if (ItemNumber == 0)
                {
                    clo_num = 281;
                }
                if (ItemNumber == 1)
                {
                    clo_num = 282;
                }
                if (ItemNumber == 2)
                {
                    clo_num = 283;
                }
                if (ItemNumber == 3)
                {
                    clo_num = 284;
                }
                if (ItemNumber == 4)
                {
                    clo_num = 285;
                }
                if (ItemNumber == 5)
                {
                    clo_num = 276;
                }
                if (ItemNumber == 6)
                {
                    clo_num = 277;
                }
                if (ItemNumber == 7)
                {
                    clo_num = 278;
                }
                if (ItemNumber == 8)
                {
                    clo_num = 279;
                }
                if (ItemNumber == 9)
                {
                    clo_num = 280;
                }
            }
            // As with hair, SetData_Basic_clo must run first so that clo_ID is set before
            // MakeAnimClo_0 loads sprites with it.
            SetData_Basic_clo();
            MakeAnimClo_0();
        }
    }

    /// <summary>
    /// Reads the hair's ID string from PlayerPrefs and its four stats from the MainPlayerprefs BHD_
    /// arrays at hair_num. It then labels the largest stat as the first type and another nonzero
    /// stat as the second, each scaled by MultipleInt.
    /// </summary>
    public void SetData_Basic_hair()
    {
        hair_ID = PlayerPrefs.GetString("Hair_N_" + hair_num + "_HairID");
        int CoolInt = MainPlayerprefs.BHD_cool[hair_num];
        int CuteInt = MainPlayerprefs.BHD_cute[hair_num];
        int PrettyInt = MainPlayerprefs.BHD_pretty[hair_num];
        int SexyInt = MainPlayerprefs.BHD_sexy[hair_num];
        Type_list.Add(CoolInt);
        Type_list.Add(CuteInt);
        Type_list.Add(PrettyInt);
        Type_list.Add(SexyInt);
        // Sorting ascending and then reversing leaves the largest value at index 0. Only that
        // index is read, and the first-type branch is chosen by matching it back against the four
        // values.
        Type_list.Sort();
        Type_list.Reverse();

        // If several stats tie for the largest, every matching branch runs and the later one
        // overwrites the labels, in the order Cool, Cute, Pretty, Sexy.
        if (Type_list[0] == CoolInt)
        {
            Type_1.text = "Cool";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cool[hair_num] * MultipleInt);
            // Each later check that passes overwrites the second type, so the last nonzero stat in
            // this order is shown; with Cute 200 and Sexy 50, Sexy is shown. If none passes,
            // Type_2 gets whatever SecondType already held and Type_2_t keeps its previous text.
            if (MainPlayerprefs.BHD_cute[hair_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cute[hair_num] * MultipleInt);
            }
            if (MainPlayerprefs.BHD_pretty[hair_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_pretty[hair_num] * MultipleInt);
            }
            if (MainPlayerprefs.BHD_sexy[hair_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_sexy[hair_num] * MultipleInt);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == CuteInt)
        {
            Type_1.text = "Cute";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cute[hair_num] * MultipleInt);
            if (MainPlayerprefs.BHD_cool[hair_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cool[hair_num] * MultipleInt);
            }
            if (MainPlayerprefs.BHD_pretty[hair_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_pretty[hair_num] * MultipleInt);
            }
            if (MainPlayerprefs.BHD_sexy[hair_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_sexy[hair_num] * MultipleInt);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == PrettyInt)
        {
            Type_1.text = "Pretty";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_pretty[hair_num] * MultipleInt);
            // Here the checks run Cute, Cool, Sexy, so a nonzero Sexy stat takes the second label
            // over the other two.
            if (MainPlayerprefs.BHD_cute[hair_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cute[hair_num] * MultipleInt);
            }
            if (MainPlayerprefs.BHD_cool[hair_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cool[hair_num] * MultipleInt);
            }
            if (MainPlayerprefs.BHD_sexy[hair_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_sexy[hair_num] * MultipleInt);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == SexyInt)
        {
            Type_1.text = "Sexy";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_sexy[hair_num] * MultipleInt);
            // Here the checks run Cute, Pretty, Cool, so a nonzero Cool stat takes the second
            // label.
            if (MainPlayerprefs.BHD_cute[hair_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cute[hair_num] * MultipleInt);
            }
            if (MainPlayerprefs.BHD_pretty[hair_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_pretty[hair_num] * MultipleInt);
            }
            if (MainPlayerprefs.BHD_cool[hair_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cool[hair_num] * MultipleInt);
            }
            Type_2.text = SecondType;
        }
    }

    /// <summary>
    /// Does the same labelling as SetData_Basic_hair but from the BAD_ arrays at clo_num. It also
    /// sets the Leg1 and Leg2 images to the clothing's "_d" sprite before the stats are read.
    /// </summary>
    public void SetData_Basic_clo()
    {
        clo_ID = PlayerPrefs.GetString("Clo_N_" + clo_num + "_CloID");
        Leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_d");
        Leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_d");
        int CoolInt = MainPlayerprefs.BAD_cool[clo_num];
        int CuteInt = MainPlayerprefs.BAD_cute[clo_num];
        int PrettyInt = MainPlayerprefs.BAD_pretty[clo_num];
        int SexyInt = MainPlayerprefs.BAD_sexy[clo_num];
        Type_list.Add(CoolInt);
        Type_list.Add(CuteInt);
        Type_list.Add(PrettyInt);
        Type_list.Add(SexyInt);
        // As with hair, index 0 after sorting and reversing holds the largest stat.
        Type_list.Sort();
        Type_list.Reverse();

        if (Type_list[0] == CoolInt)
        {
            Type_1.text = "Cool";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cool[clo_num] * MultipleInt); ;
            if (MainPlayerprefs.BAD_cute[clo_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cute[clo_num] * MultipleInt);
            }
            if (MainPlayerprefs.BAD_pretty[clo_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_pretty[clo_num] * MultipleInt);
            }
            if (MainPlayerprefs.BAD_sexy[clo_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_sexy[clo_num] * MultipleInt);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == CuteInt)
        {
            Type_1.text = "Cute";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cute[clo_num] * MultipleInt);
            if (MainPlayerprefs.BAD_cool[clo_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cool[clo_num] * MultipleInt);
            }
            if (MainPlayerprefs.BAD_pretty[clo_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_pretty[clo_num] * MultipleInt);
            }
            if (MainPlayerprefs.BAD_sexy[clo_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_sexy[clo_num] * MultipleInt);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == PrettyInt)
        {
            Type_1.text = "Pretty";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_pretty[clo_num] * MultipleInt);
            if (MainPlayerprefs.BAD_cute[clo_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cute[clo_num] * MultipleInt);
            }
            if (MainPlayerprefs.BAD_cool[clo_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cool[clo_num] * MultipleInt);
            }
            if (MainPlayerprefs.BAD_sexy[clo_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_sexy[clo_num] * MultipleInt);
            }
            Type_2.text = SecondType;
        }
        if (Type_list[0] == SexyInt)
        {
            Type_1.text = "Sexy";
            Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_sexy[clo_num] * MultipleInt);
            if (MainPlayerprefs.BAD_cute[clo_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cute[clo_num] * MultipleInt);
            }
            if (MainPlayerprefs.BAD_pretty[clo_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_pretty[clo_num] * MultipleInt);
            }
            if (MainPlayerprefs.BAD_cool[clo_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cool[clo_num] * MultipleInt);
            }
            Type_2.text = SecondType;
        }
    }

    /// <summary>
    /// MakeAnim_0 to MakeAnim_3 form an endless loop. Each shows one hair sprite and schedules the
    /// next after 0.5 seconds, cycling the suffixes b, a, d, c, so a full cycle takes two seconds.
    /// Invoke finds the next step by its method name string, so renaming any of these methods
    /// breaks the loop without a compile error.
    /// </summary>
    public void MakeAnim_0()
    {
        Item_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_b");
        Invoke("MakeAnim_1", 0.5f);
    }

    public void MakeAnim_1()
    {
        Item_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_a");
        Invoke("MakeAnim_2", 0.5f);
    }

    public void MakeAnim_2()
    {
        Item_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_d");
        Invoke("MakeAnim_3", 0.5f);
    }

    public void MakeAnim_3()
    {
        Item_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_c");
        Invoke("MakeAnim_0", 0.5f);
    }

    /// <summary>
    /// The clothing loop shows the suffixes a, b, c, b while playing the Animator states Front,
    /// Right, Front, Left, one step every 0.5 seconds. The GameObject therefore needs an Animator
    /// that contains those states.
    /// </summary>
    public void MakeAnimClo_0()
    {
        Item_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_a");
        gameObject.GetComponent<Animator>().Play("Front");
        Invoke("MakeAnimClo_1", 0.5f);
    }

    public void MakeAnimClo_1()
    {
        Item_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_b");
        gameObject.GetComponent<Animator>().Play("Right");
        Invoke("MakeAnimClo_2", 0.5f);
    }

    public void MakeAnimClo_2()
    {
        Item_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_c");
        gameObject.GetComponent<Animator>().Play("Front");
        Invoke("MakeAnimClo_3", 0.5f);
    }

    public void MakeAnimClo_3()
    {
        Item_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_b");
        gameObject.GetComponent<Animator>().Play("Left");
        // Scheduling MakeAnimClo_0 closes the loop, so the four steps repeat until the Invoke
        // chain is cancelled.
        Invoke("MakeAnimClo_0", 0.5f);
    }

    /// <summary>
    /// Only tiles on the event list respond. The tile's prefix decides whether it records a hair or
    /// a clothing selection, using the number Start computed.
    /// </summary>
    public void SelectHairBtn()
    {
        if (transform.parent.name == "EVENTHAIR_SELECT_list")
        {
            string[] myArray = gameObject.name.Split(sp);
            if (myArray[0] == "_1")
            {
                Select_ItemType = 1;
                SelectEventHair_N = hair_num;
            }
            if (myArray[0] == "_2")
            {
                Select_ItemType = 2;
                SelectEventClo_N = clo_num;
            }
            // Every sibling is cleared first and this tile is marked after, so exactly this one
            // shows the red line and the icon_45 check. Each child of the parent must carry this
            // component, or GetComponent returns null and the loop throws.
            foreach (Transform child in transform.parent)
            {
                child.GetComponent<HAIR_CLO_PAC_product>().Redline.SetActive(false);
                child.GetComponent<HAIR_CLO_PAC_product>().CheckBox.sprite = Resources.Load<Sprite>("icon_44");
            }
            Redline.SetActive(true);
            CheckBox.sprite = Resources.Load<Sprite>("icon_45");
        }
    }
}
