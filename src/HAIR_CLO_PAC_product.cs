/*
 * Drives one entry in a Unity UI list of hair or clothing items. At Start it reads its own
 * GameObject name and its parent's name to pick an item index and a display multiplier, fills two
 * stat labels, and starts a looping sprite animation. A name of the form "_1/n" selects a hair
 * item and "_2/n" a clothing item. n from 0 to 9 maps to a fixed index into the MainPlayerprefs
 * stat arrays, and that mapping depends on which list holds the entry. In the event selection
 * list, SelectHairBtn stores the chosen index in static fields and moves the highlight among
 * sibling entries.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class HAIR_CLO_PAC_product : MonoBehaviour
{
    /// <summary>
    /// 1 for hair and 2 for clothing, taken from the name prefix. It stays 0 for any other prefix,
    /// and then nothing is filled in or animated.
    /// </summary>
    int ItemType;
    /// <summary>
    /// The part of the GameObject name after the '/' separator. Start only maps values 0 to 9.
    /// </summary>
    int ItemNumber;

    /// <summary>
    /// Sprite ID read from PlayerPrefs in SetData_Basic_hair. It forms the Resources paths used by
    /// the MakeAnim chain, so it must be set before MakeAnim_0 runs.
    /// </summary>
    string hair_ID;
    string clo_ID;

    /// <summary>
    /// Factor applied to every displayed stat: 1 inside EVENTHAIR_SELECT_list and 2 in any other
    /// parent. It changes only the label text, not the stored arrays.
    /// </summary>
    int MultipleInt;

    /// <summary>
    /// Label for the secondary stat. It keeps its previous value, null at first, when none of the
    /// other three stats is non-zero.
    /// </summary>
    string SecondType;
    /// <summary>
    /// Index into the MainPlayerprefs hair arrays and part of the PlayerPrefs key. It stays 0 if
    /// the parent name or ItemNumber matches no case in Start.
    /// </summary>
    int hair_num;
    int clo_num;

    public Text Type_1;
    public Text Type_1_t;

    public Text Type_2;
    public Text Type_2_t;

    public Image Item_Img;

    public Image Leg1;
    public Image Leg2;

    char sp = '/';

    /// <summary>
    /// Collects the four stats so the largest can be found after a descending sort. It is never
    /// cleared, so a second SetData call would rank against the values from earlier calls as well.
    /// </summary>
    List<int> Type_list = new List<int>();
    /// <summary>
    /// Static, so one value is shared by all instances. The last SelectHairBtn press in the event
    /// list decides it.
    /// </summary>
    public static int Select_ItemType;

    public Image CheckBox;
    public GameObject Redline;

    /// <summary>
    /// Static indices of the last hair and clothing picked in the event list. Picking one kind
    /// leaves the other kind's value as it was.
    /// </summary>
    public static int SelectEventHair_N;
    public static int SelectEventClo_N;

    void Start()
    {
        // The multiplier check compares the parent's name exactly, so renaming the list object in
        // the scene changes every displayed value.
        if(this.transform.parent.name == "EVENTHAIR_SELECT_list")
        {
            MultipleInt = 1;
        }else{
            MultipleInt = 2;
        }

        // For a GameObject named "_1/6", the split gives ["_1", "6"].
        string[] name = this.gameObject.name.Split(sp);
        if(name[0] == "_1")
        {
            ItemType = 1;
        }
        // Parsed for any prefix. A name without '/' throws IndexOutOfRangeException here, and a
        // non-integer after the '/' throws FormatException.
        ItemNumber = int.Parse(name[1]);

        if(ItemType == 1)
        {
            // In this list, numbers 0–4 map to 231–235 and 5–9 map to 226–230. For example, "_1/6"
            // gets hair_num 227 with MultipleInt 2.
            if(this.transform.parent.name == "HAIR_CLO_PAC_list")
            {
                if(ItemNumber == 0)
                {
                    hair_num = 231;
                }
                if(ItemNumber == 1)
                {
                    hair_num = 232;
                }
                if(ItemNumber == 2)
                {
                    hair_num = 233;
                }
                if(ItemNumber == 3)
                {
                    hair_num = 234;
                }
                if(ItemNumber == 4)
                {
                    hair_num = 235;
                }

                if(ItemNumber == 5)
                {
                    hair_num = 226;
                }
                if(ItemNumber == 6)
                {
                    hair_num = 227;
                }
                if(ItemNumber == 7)
                {
                    hair_num = 228;
                }
                if(ItemNumber == 8)
                {
                    hair_num = 229;
                }
                if(ItemNumber == 9)
                {
                    hair_num = 230;
                }
            }

            // In the event list, numbers 0–4 map to 363–367 and 5–9 map to 373–377. For example,
            // "_1/5" gets hair_num 373 with MultipleInt 1.
            if(this.transform.parent.name == "EVENTHAIR_SELECT_list")
            {
                if(ItemNumber == 0)
                {
                    hair_num = 363;
                }
                if(ItemNumber == 1)
                {
                    hair_num = 364;
                }
                if(ItemNumber == 2)
                {
                    hair_num = 365;
                }
                if(ItemNumber == 3)
                {
                    hair_num = 366;
                }
                if(ItemNumber== 4)
                {
                    hair_num = 367;
                }

                if(ItemNumber == 5)
                {
                    hair_num = 373;
                }
                if(ItemNumber == 6)
                {
                    hair_num = 374;
                }
                if(ItemNumber == 7)
                {
                    hair_num = 375;
                }
                if(ItemNumber == 8)
                {
                    hair_num = 376;
                }
                if(ItemNumber == 9)
                {
                    hair_num = 377;
                }
            }
          
            // Data must be set before the animation starts, because MakeAnim_0 builds its sprite
            // path from hair_ID, which this call assigns.
            SetData_Basic_hair();
            MakeAnim_0();
        }else if(name[0] == "_2"){
            ItemType = 2;
        }

        if(ItemType == 2)
        {
            // Clothing uses the same number-to-index tables as hair, only stored in clo_num.
            if(this.transform.parent.name == "HAIR_CLO_PAC_list")
            {
                if(ItemNumber == 0)
                {
                    clo_num = 231;
                }
                if(ItemNumber == 1)
                {
                    clo_num = 232;
                }
                if(ItemNumber == 2)
                {
                    clo_num = 233;
                }
                if(ItemNumber == 3)
                {
                    clo_num = 234;
                }
                if(ItemNumber == 4)
                {
                    clo_num = 235;
                }
                
                if(ItemNumber == 5)
                {
                    clo_num = 226;
                }
                if(ItemNumber == 6)
                {
                    clo_num = 227;
                }
                if(ItemNumber == 7)
                {
                    clo_num = 228;
                }
                if(ItemNumber == 8)
                {
                    clo_num = 229;
                }
                if(ItemNumber == 9)
                {
                    clo_num = 230;
                }
            }

            if(this.transform.parent.name == "EVENTHAIR_SELECT_list")
            {
                if(ItemNumber == 0)
                {
                    clo_num = 363;
                }
                if(ItemNumber == 1)
                {
                    clo_num = 364;
                }
                if(ItemNumber == 2)
                {
                    clo_num = 365;
                }
                if(ItemNumber == 3)
                {
                    clo_num = 366;
                }
                if(ItemNumber== 4)
                {
                    clo_num = 367;
                }

                if(ItemNumber == 5)
                {
                    clo_num = 373;
                }
                if(ItemNumber == 6)
                {
                    clo_num = 374;
                }
                if(ItemNumber == 7)
                {
                    clo_num = 375;
                }
                if(ItemNumber == 8)
                {
                    clo_num = 376;
                }
                if(ItemNumber == 9)
                {
                    clo_num = 377;
                }
            }

            // SetData_Basic_clo fills clo_ID, which MakeAnimClo_0 needs, so the order of these two
            // calls matters.
            SetData_Basic_clo();
            MakeAnimClo_0();
        }
    }
    /// <summary>
    /// Reads the four stats of hair_num from MainPlayerprefs and shows the largest in
    /// Type_1/Type_1_t and one other non-zero stat in Type_2/Type_2_t. All values are multiplied by
    /// MultipleInt. An index outside the BHD arrays throws IndexOutOfRangeException.
    /// </summary>
    public void SetData_Basic_hair(){
        hair_ID = PlayerPrefs.GetString("Hair_N_" + hair_num + "_HairID");
        
        int _cool = MainPlayerprefs.BHD_cool[hair_num];
        int _cute = MainPlayerprefs.BHD_cute[hair_num];
        int _pretty = MainPlayerprefs.BHD_pretty[hair_num];
        int _sexy = MainPlayerprefs.BHD_sexy[hair_num];

        Type_list.Add(_cool);
        Type_list.Add(_cute);
        Type_list.Add(_pretty);
        Type_list.Add(_sexy);

        // Sort followed by Reverse gives descending order, so Type_list[0] is the maximum. Each
        // block below compares that maximum against one stat.
        Type_list.Sort();
        Type_list.Reverse();

        // The four blocks are independent ifs, so a tie runs several of them and the last one
        // wins. With cool 40 and cute 40, Type_1 ends as "Cute". If all four stats are 0, Type_1
        // ends as "Sexy" showing 0.
        if(Type_list[0] == _cool)
        {
            Type_1.text = "Cool";
            // "{0:n0}" prints an integer with group separators and no decimals. Cool 1500 with
            // MultipleInt 2 shows "3,000" in cultures that use commas.
            Type_1_t.text = string.Format("{0:n0}",MainPlayerprefs.BHD_cool[hair_num]*MultipleInt);

            // Each later non-zero check overwrites the earlier one, so the secondary label is the
            // last non-zero stat in this order, not necessarily the second-largest. With cute 0,
            // pretty 30 and sexy 5, it shows "Sexy" and 5 × MultipleInt.
            if(MainPlayerprefs.BHD_cute[hair_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text =  string.Format("{0:n0}",MainPlayerprefs.BHD_cute[hair_num]*MultipleInt);
            }
            if(MainPlayerprefs.BHD_pretty[hair_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text =  string.Format("{0:n0}",MainPlayerprefs.BHD_pretty[hair_num]*MultipleInt);
            }
            if(MainPlayerprefs.BHD_sexy[hair_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}",MainPlayerprefs.BHD_sexy[hair_num]*MultipleInt);
            }

            // If no other stat was non-zero, Type_2_t keeps its previous text and Type_2 gets
            // SecondType's unchanged value.
            Type_2.text = SecondType;   
        }

        if(Type_list[0] == _cute)
        {
            Type_1.text = "Cute";
            Type_1_t.text = string.Format("{0:n0}",MainPlayerprefs.BHD_cute[hair_num]*MultipleInt);

            if(MainPlayerprefs.BHD_cool[hair_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text =  string.Format("{0:n0}",MainPlayerprefs.BHD_cool[hair_num]*MultipleInt);
            }
            if(MainPlayerprefs.BHD_pretty[hair_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}",MainPlayerprefs.BHD_pretty[hair_num]*MultipleInt);
            }
            if(MainPlayerprefs.BHD_sexy[hair_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}",MainPlayerprefs.BHD_sexy[hair_num]*MultipleInt);
            }

            Type_2.text = SecondType;
        }

        if(Type_list[0] == _pretty)
        {
            Type_1.text = "Pretty";
            Type_1_t.text = string.Format("{0:n0}",MainPlayerprefs.BHD_pretty[hair_num]*MultipleInt);

            if(MainPlayerprefs.BHD_cute[hair_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text =  string.Format("{0:n0}",MainPlayerprefs.BHD_cute[hair_num]*MultipleInt);
            }
            if(MainPlayerprefs.BHD_cool[hair_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text =  string.Format("{0:n0}",MainPlayerprefs.BHD_cool[hair_num]*MultipleInt);
            }
            if(MainPlayerprefs.BHD_sexy[hair_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}",MainPlayerprefs.BHD_sexy[hair_num]*MultipleInt);
            }

            Type_2.text = SecondType;
        }

        // The check order here is cute, pretty, cool, so a non-zero cool wins the secondary slot
        // whenever sexy is the top stat.
        if(Type_list[0] == _sexy)
        {
            Type_1.text = "Sexy";
            Type_1_t.text = string.Format("{0:n0}",MainPlayerprefs.BHD_sexy[hair_num]*MultipleInt);

            if(MainPlayerprefs.BHD_cute[hair_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text =  string.Format("{0:n0}",MainPlayerprefs.BHD_cute[hair_num]*MultipleInt);
            }
            if(MainPlayerprefs.BHD_pretty[hair_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}",MainPlayerprefs.BHD_pretty[hair_num]*MultipleInt);
            }
            if(MainPlayerprefs.BHD_cool[hair_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}",MainPlayerprefs.BHD_cool[hair_num]*MultipleInt);
            }

            Type_2.text = SecondType;
        }
    }
    /// <summary>
    /// Same ranking as SetData_Basic_hair, but it reads the BAD arrays at clo_num. It also sets
    /// both leg images to the clothing's "_d" sprite first.
    /// </summary>
    public void SetData_Basic_clo(){
        // Looked up under a key built from clo_num. clo_ID then forms every clothing sprite path
        // in this class.
        clo_ID = PlayerPrefs.GetString("Clo_N_" + clo_num +"_CloID");

        // Resources.Load returns null when no sprite exists at the path, which leaves the leg
        // images with no sprite.
        Leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_d");
        Leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_d");

        int _cool = MainPlayerprefs.BAD_cool[clo_num];
        int _cute = MainPlayerprefs.BAD_cute[clo_num];
        int _pretty = MainPlayerprefs.BAD_pretty[clo_num];
        int _sexy = MainPlayerprefs.BAD_sexy[clo_num];
        

        Type_list.Add(_cool);
        Type_list.Add(_cute);
        Type_list.Add(_pretty);
        Type_list.Add(_sexy);

        Type_list.Sort();
        Type_list.Reverse();

        if(Type_list[0] == _cool)
        {
            Type_1.text = "Cool";
            Type_1_t.text = string.Format("{0:n0}",MainPlayerprefs.BAD_cool[clo_num]*MultipleInt);

            if(MainPlayerprefs.BAD_cute[clo_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text =  string.Format("{0:n0}",MainPlayerprefs.BAD_cute[clo_num]*MultipleInt);
            }
            if(MainPlayerprefs.BAD_pretty[clo_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text =  string.Format("{0:n0}",MainPlayerprefs.BAD_pretty[clo_num]*MultipleInt);
            }
            if(MainPlayerprefs.BAD_sexy[clo_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}",MainPlayerprefs.BAD_sexy[clo_num]*MultipleInt);
            }

            Type_2.text = SecondType;   
        }

        if(Type_list[0] == _cute)
        {
            Type_1.text = "Cute";
            Type_1_t.text = string.Format("{0:n0}",MainPlayerprefs.BAD_cute[clo_num]*MultipleInt);

            if(MainPlayerprefs.BAD_cool[clo_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text =  string.Format("{0:n0}",MainPlayerprefs.BAD_cool[clo_num]*MultipleInt);
            }
            if(MainPlayerprefs.BAD_pretty[clo_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}",MainPlayerprefs.BAD_pretty[clo_num]*MultipleInt);
            }
            if(MainPlayerprefs.BAD_sexy[clo_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}",MainPlayerprefs.BAD_sexy[clo_num]*MultipleInt);
            }

            Type_2.text = SecondType;
        }

        if(Type_list[0] == _pretty)
        {
            Type_1.text = "Pretty";
            Type_1_t.text = string.Format("{0:n0}",MainPlayerprefs.BAD_pretty[clo_num]*MultipleInt);

            if(MainPlayerprefs.BAD_cute[clo_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text =  string.Format("{0:n0}",MainPlayerprefs.BAD_cute[clo_num]*MultipleInt);
            }
            if(MainPlayerprefs.BAD_cool[clo_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text =  string.Format("{0:n0}",MainPlayerprefs.BAD_cool[clo_num]*MultipleInt);
            }
            if(MainPlayerprefs.BAD_sexy[clo_num] != 0)
            {
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}",MainPlayerprefs.BAD_sexy[clo_num]*MultipleInt);
            }

            Type_2.text = SecondType;
        }

        // As in the hair version, cute, pretty, cool is the check order when sexy is the top stat.
        if(Type_list[0] == _sexy)
        {
            Type_1.text = "Sexy";
            Type_1_t.text = string.Format("{0:n0}",MainPlayerprefs.BAD_sexy[clo_num]*MultipleInt);

            if(MainPlayerprefs.BAD_cute[clo_num] != 0)
            {
                SecondType = "Cute";
                Type_2_t.text =  string.Format("{0:n0}",MainPlayerprefs.BAD_cute[clo_num]*MultipleInt);
            }
            if(MainPlayerprefs.BAD_pretty[clo_num] != 0)
            {
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}",MainPlayerprefs.BAD_pretty[clo_num]*MultipleInt);
            }
            if(MainPlayerprefs.BAD_cool[clo_num] != 0)
            {
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}",MainPlayerprefs.BAD_cool[clo_num]*MultipleInt);
            }

            Type_2.text = SecondType;
        }
    }
    /// <summary>
    /// Start of a four-step loop over the hair sprites "_b", "_a", "_d" and "_c". Each step waits
    /// 0.5 seconds and then schedules the next step by name.
    /// </summary>
    public void MakeAnim_0() {
        Item_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_b");
        // Invoke looks up the method by its string name, so renaming any MakeAnim method breaks
        // the chain silently. CancelInvoke stops the loop.
        Invoke("MakeAnim_1",0.5f);
    }

    public void MakeAnim_1() {
        Item_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_a");
        Invoke("MakeAnim_2",0.5f);
    }

    public void MakeAnim_2() {
        Item_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_d");
        Invoke("MakeAnim_3",0.5f);
    }

    public void MakeAnim_3() {
        Item_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_c");
        // Returning to MakeAnim_0 makes the cycle repeat with no end condition, reloading the
        // sprite from Resources on every step.
        Invoke("MakeAnim_0",0.5f);
    }

    /// <summary>
    /// Clothing loop: sprites "_a", "_b", "_c", "_b" are paired with Animator states "Front",
    /// "Right", "Front" and "Left", 0.5 seconds apart.
    /// </summary>
    public void MakeAnimClo_0() {
        Item_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_a");
        // Requires an Animator on this same GameObject with states of these names. GetComponent
        // returns null otherwise, and Play then throws.
        this.GetComponent<Animator>().Play("Front");
        Invoke("MakeAnimClo_1",0.5f);
    }

    public void MakeAnimClo_1() {
        Item_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_b");
        this.GetComponent<Animator>().Play("Right");
        Invoke("MakeAnimClo_2",0.5f);
    }

    public void MakeAnimClo_2() {
        Item_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_c");
        this.GetComponent<Animator>().Play("Front");
        Invoke("MakeAnimClo_3",0.5f);
    }

    public void MakeAnimClo_3() {
        Item_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_b");
        this.GetComponent<Animator>().Play("Left");
        Invoke("MakeAnimClo_0",0.5f);
    }
    /// <summary>
    /// Does something only for entries inside EVENTHAIR_SELECT_list. It records the entry's kind
    /// and index in the static fields, then shows the highlight on this entry alone.
    /// </summary>
    public void SelectHairBtn(){
        if(this.transform.parent.name == "EVENTHAIR_SELECT_list")
        {
            // The prefix is read again from the name, not from ItemType, so the two must agree.
            string[] name = this.gameObject.name.Split(sp);
            if(name[0] == "_1")
            {
                Select_ItemType = 1;
                SelectEventHair_N = hair_num;
            }
            if(name[0] == "_2")
            {
                Select_ItemType = 2;
                SelectEventClo_N = clo_num;
            }

            // The loop covers every child of the parent, this entry included. Each child must
            // carry this component with Redline and CheckBox assigned, or GetComponent's null
            // result throws.
            Transform selectWig_child = this.transform.parent;
            foreach (Transform child in selectWig_child)
            {
                child.GetComponent<HAIR_CLO_PAC_product>().Redline.SetActive(false);
                // Every entry is first reset to "icon_44". The lines after the loop then mark only
                // this one, so exactly one entry ends highlighted.
                child.GetComponent<HAIR_CLO_PAC_product>().CheckBox.sprite = Resources.Load<Sprite>("icon_44");
            }
            // These lines must come after the loop, which also resets this entry.
            Redline.SetActive(true);  
            CheckBox.sprite = Resources.Load<Sprite>("icon_45");
        }
    }
}
