/*
 * Awards one uncollected item picked at random from three prize categories, or 300 of a currency
 * when every item is already collected. Start reads 0/1 ownership flags from PlayerPrefs into 24
 * lists of 12 slots: 5 deco groups, 16 light groups and 3 stick groups. If any slot is still 0,
 * control runs go_check, then go_deco, go_light or go_stick, then the matching *_done method, and
 * finally img_controll. The *_done methods leave the chosen category, group and slot in the shared
 * fields name, ran2 and ran3. img_controll reads those fields to show the item and to save its
 * flag as 1, so the item counts as owned the next time Start runs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Result panel for a light stick prize draw. The draw runs once, from Start; _exit removes the
/// panel.
/// </summary>
public class light_stick_result : MonoBehaviour
{

    /// <summary>
    /// Its Image shows the prize sprite: either the drawn item or the bonus icon.
    /// </summary>
    public GameObject light_img;
    public Text content_text;
    public Text title_text;

    /// <summary>
    /// Deco groups 0–4. Each list must already hold at least 12 elements, because Start writes
    /// indexes 0–11 into it and does not add elements.
    /// </summary>
    public List<int> deco_array_0;
    public List<int> deco_array_1;
    public List<int> deco_array_2;
    public List<int> deco_array_3;
    public List<int> deco_array_4;

    /// <summary>
    /// Light groups 0–15, filled the same way as the deco lists: 12 slots from the keys
    /// "light_&lt;group&gt;_&lt;slot&gt;".
    /// </summary>
    public List<int> light_array_0;
    public List<int> light_array_1;
    public List<int> light_array_2;
    public List<int> light_array_3;
    public List<int> light_array_4;
    public List<int> light_array_5;
    public List<int> light_array_6;
    public List<int> light_array_7;
    public List<int> light_array_8;
    public List<int> light_array_9;
    public List<int> light_array_10;
    public List<int> light_array_11;
    public List<int> light_array_12;
    public List<int> light_array_13;
    public List<int> light_array_14;
    public List<int> light_array_15;

    /// <summary>
    /// Stick groups 0–2, filled from the keys "stick_&lt;group&gt;_&lt;slot&gt;".
    /// </summary>
    public List<int> stick_array_0;
    public List<int> stick_array_1;
    public List<int> stick_array_2;

    /// <summary>
    /// Category of the drawn item: "deco", "light" or "stick". img_controll uses it as the prefix
    /// of both the sprite path and the PlayerPrefs key.
    /// </summary>
    string name;

    /// <summary>
    /// ran2 holds the group and ran3 the slot of the drawn item. Both are set by the *_done methods
    /// and read by img_controll.
    /// </summary>
    int ran1;
    int  ran2;
    int  ran3;

    // Start is called before the first frame update
    void Start()
    {
        // The language key is loaded first because every text lookup below indexes
        // text_controll.data with it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        // Runs the text controller's setup before any text_controll.data entries are read on this
        // panel.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        title_text.text = "" + text_controll.data[520][setting_controll.lang_int];

        // Copies every saved flag into the lists. A key that was never saved reads as 0, so an
        // item that was never won counts as missing.
        for (int i = 0; i < 12; i++) {
            deco_array_0[i] = PlayerPrefs.GetInt("deco_0_"+i);
            deco_array_1[i] = PlayerPrefs.GetInt("deco_1_" + i);
            deco_array_2[i] = PlayerPrefs.GetInt("deco_2_" + i);
            deco_array_3[i] = PlayerPrefs.GetInt("deco_3_" + i);
            deco_array_4[i] = PlayerPrefs.GetInt("deco_4_" + i);

            light_array_0[i] = PlayerPrefs.GetInt("light_0_" + i);
            light_array_1[i] = PlayerPrefs.GetInt("light_1_" + i);
            light_array_2[i] = PlayerPrefs.GetInt("light_2_" + i);
            light_array_3[i] = PlayerPrefs.GetInt("light_3_" + i);
            light_array_4[i] = PlayerPrefs.GetInt("light_4_" + i);
            light_array_5[i] = PlayerPrefs.GetInt("light_5_" + i);
            light_array_6[i] = PlayerPrefs.GetInt("light_6_" + i);
            light_array_7[i] = PlayerPrefs.GetInt("light_7_" + i);
            light_array_8[i] = PlayerPrefs.GetInt("light_8_" + i);
            light_array_9[i] = PlayerPrefs.GetInt("light_9_" + i);
            light_array_10[i] = PlayerPrefs.GetInt("light_10_" + i);
            light_array_11[i] = PlayerPrefs.GetInt("light_11_" + i);
            light_array_12[i] = PlayerPrefs.GetInt("light_12_" + i);
            light_array_13[i] = PlayerPrefs.GetInt("light_13_" + i);
            light_array_14[i] = PlayerPrefs.GetInt("light_14_" + i);
            light_array_15[i] = PlayerPrefs.GetInt("light_15_" + i);

            stick_array_0[i] = PlayerPrefs.GetInt("stick_0_" + i); 
            stick_array_1[i] = PlayerPrefs.GetInt("stick_1_" + i); 
            stick_array_2[i] = PlayerPrefs.GetInt("stick_2_" + i); 
}

        // The deco, light and stick scans only look for any 0. The first one found hands the draw
        // to go_check, whose random category choice does not depend on where that 0 was found.
        for (int i = 0; i < 12; i++)
        {
            if (deco_array_0[i] == 0) {
                go_check();
                return;
            }
            if (deco_array_1[i] == 0) {
                go_check();
                return;
            }
            if (deco_array_2[i] == 0) {
                go_check();
                return;
            }
            if (deco_array_3[i] == 0) {
                go_check();
                return;
            }
            if (deco_array_4[i] == 0) {
                go_check();
                return;
            }
        }


        // Runs only when all 60 deco slots are non-zero.
        for (int i = 0; i < 12; i++)
        {
            if (light_array_0[i] == 0) {
                go_check();
                return;
            }
            if (light_array_1[i] == 0) {
                go_check();
                return;
            }
            if (light_array_2[i] == 0) {
                go_check();
                return;
            }
            if (light_array_3[i] == 0) {
                go_check();
                return;
            }
            if (light_array_4[i] == 0) {
                go_check();
                return;
            }
            if (light_array_5[i] == 0) {
                go_check();
                return;
            }
            if (light_array_6[i] == 0) {
                go_check();
                return;
            }
            if (light_array_7[i] == 0) {
                go_check();
                return;
            }
            if (light_array_8[i] == 0) {
                go_check();
                return;
            }
            if (light_array_9[i] == 0) {
                go_check();
                return;
            }
            if (light_array_10[i] == 0) {
                go_check();
                return;
            }
            if (light_array_11[i] == 0) {
                go_check();
                return;
            }
            if (light_array_12[i] == 0) {
                go_check();
                return;
            }
            if (light_array_13[i] == 0) {
                go_check();
                return;
            }
            if (light_array_14[i] == 0) {
                go_check();
                return;
            }
            if (light_array_15[i] == 0) {
                go_check();
                return;
            }
        }
        // Runs only when all 192 light slots are also non-zero. If no stick slot is 0 either,
        // every item is collected and the bonus path below runs.
        for (int i = 0; i < 12; i++)
        {
            if (stick_array_0[i] == 0)
            {
                go_check();
                return;
            }
            if (stick_array_1[i] == 0)
            {
                go_check();
                return;
            }
            if (stick_array_2[i] == 0)
            {
                go_check();
                return;
            }

        }
        Debug.LogFormat("??");
        // Bonus path: every item is collected, so the panel shows the completion text, text 768
        // and "+300" instead of an item.
        content_text.text = ""+text_controll.data[2229][setting_controll.lang_int] + " \n " + text_controll.data[768][setting_controll.lang_int] + " +300";
        light_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_175");

        // Reloads the saved currency value before adding, so the 300 is added to the stored
        // amount.
        Money_controll.idol = PlayerPrefs.GetInt("idol");

        Money_controll.idol += 300;
        Money_controll.G_controll();

        // Resizes the Image to the bonus sprite. The item path in img_controll does not resize.
        light_img.GetComponent<Image>().SetNativeSize();

        return;
    }

    /// <summary>
    /// Entry point of the draw. Start calls it only when at least one slot anywhere is 0.
    /// </summary>
    public void go_check() {

        // Range(0, 3) returns 0, 1 or 2, giving equal odds to deco, light and stick.
        ran1 = UnityEngine.Random.Range(0, 3);

        Debug.Log("ran1/"+ran1);
        if (ran1 == 0) {          go_deco();  }
        if (ran1 == 1) {          go_light();  }
        if (ran1 == 2) {          go_stick();  }
    }

    /// <summary>
    /// Draws a deco item if any deco slot is 0; otherwise it passes the draw to another category.
    /// </summary>
    public void go_deco() {

        for (int i = 0; i < 12; i++)
        {
            if (deco_array_0[i] == 0)
            {
                deco_done();
                return;
            }
            if (deco_array_1[i] == 0)
            {
                deco_done();
                return;
            }
            if (deco_array_2[i] == 0)
            {
                deco_done();
                return;
            }
            if (deco_array_3[i] == 0)
            {
                deco_done();
                return;
            }
            if (deco_array_4[i] == 0)
            {
                deco_done();
                return;
            }
        }
        // With no missing deco, this picks light or stick at even odds. That category may in turn
        // bounce back here. The hopping ends once it lands on a category with a missing item, and
        // one exists because Start called go_check only after finding a 0.
        int ran11 = UnityEngine.Random.Range(0, 2);
        ran1 = 0;
        if (ran11 == 0) { go_light(); } else { go_stick();  }
    }

    /// <summary>
    /// Same as go_deco, but scans all 16 light groups before drawing with light_done.
    /// </summary>
    public void go_light()
    {
        for (int i = 0; i < 12; i++)
        {
            if (light_array_0[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_1[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_2[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_3[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_4[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_5[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_6[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_7[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_8[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_9[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_10[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_11[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_12[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_13[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_14[i] == 0)
            {
                light_done();
                return;
            }
            if (light_array_15[i] == 0)
            {
                light_done();
                return;
            }
        }
        // No light item is missing, so this tries deco or stick at even odds.
        int ran11 = UnityEngine.Random.Range(0, 2);
        ran1 = 0;
        if (ran11 == 0) { go_deco(); } else { go_stick(); }
    }

    /// <summary>
    /// Same as go_deco, but scans the 3 stick groups before drawing with stick_done.
    /// </summary>
    public void go_stick()
    {
        for (int i = 0; i < 12; i++)
        {
            if (stick_array_0[i] == 0)
            {
                stick_done();
                return;
            }
            if (stick_array_1[i] == 0)
            {
                stick_done();
                return;
            }
            if (stick_array_2[i] == 0)
            {
                stick_done();
                return;
            }
        }
        // No stick item is missing, so this tries deco or light at even odds.
        int ran11 = UnityEngine.Random.Range(0, 2);
        ran1 = 0;
        if (ran11 == 0) { go_deco(); } else { go_light(); }
    }

    /// <summary>
    /// Picks a random deco group and slot, retrying by recursion until the slot's flag is not 1.
    /// The caller has already confirmed that some deco slot is 0, so a retry eventually succeeds.
    /// With few missing items, it may take many recursive calls.
    /// </summary>
    public void deco_done()
    {
        name = "deco";
        // Range(0, 5) gives group 0–4 and Range(0, 12) gives slot 0–11, matching the list sizes
        // read in Start.
        ran2 = UnityEngine.Random.Range(0, 5);
        ran3 = UnityEngine.Random.Range(0, 12);

        // Only one of the five branches matches ran2. A retry resets ran2 and ran3 before
        // img_controll reads them, so img_controll sees the values from the accepted pick.
        if (ran2 == 0)
        {
            if (deco_array_0[ran3] == 1)
            {
                deco_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 1)
        {
            if (deco_array_1[ran3] == 1)
            {
                deco_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 2)
        {
            if (deco_array_2[ran3] == 1)
            {
                deco_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 3)
        {
            if (deco_array_3[ran3] == 1)
            {
                deco_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 4)
        {
            if (deco_array_4[ran3] == 1)
            {
                deco_done();
            }
            else
            {
                img_controll();
            }
        }
    }

    /// <summary>
    /// Light version of deco_done: 16 groups, 12 slots, retrying while the picked flag is 1. For
    /// example, ran2 = 7 and ran3 = 3 with light_array_7[3] == 0 goes straight to img_controll.
    /// </summary>
    public void light_done()
    {
        name = "light";
        // The upper bound 16 matches light_array_0 to light_array_15. Any value 0–15 hits exactly
        // one branch below.
        ran2 = UnityEngine.Random.Range(0, 16);
        ran3 = UnityEngine.Random.Range(0, 12);
        if (ran2 == 0)
        {
            if (light_array_0[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 1)
        {
            if (light_array_1[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 2)
        {
            if (light_array_2[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 3)
        {
            if (light_array_3[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 4)
        {
            if (light_array_4[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 5)
        {
            if (light_array_5[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 6)
        {
            if (light_array_6[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 7)
        {
            if (light_array_7[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 8)
        {
            if (light_array_8[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 9)
        {
            if (light_array_9[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 10)
        {
            if (light_array_10[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 11)
        {
            if (light_array_11[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 12)
        {
            if (light_array_12[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 13)
        {
            if (light_array_13[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 14)
        {
            if (light_array_14[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 15)
        {
            if (light_array_15[ran3] == 1)
            {
                light_done();
            }
            else
            {
                img_controll();
            }
        }
    }

    /// <summary>
    /// Stick version of deco_done: 3 groups of 12 slots, retrying while the picked flag is 1.
    /// </summary>
    public void stick_done()
    {
        name = "stick";
        ran2 = UnityEngine.Random.Range(0, 3);

        ran3 = UnityEngine.Random.Range(0, 12);
        if (ran2 == 0)
        {
            if (stick_array_0[ran3] == 1)
            {
                stick_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 1)
        {
            if (stick_array_1[ran3] == 1)
            {
                stick_done();
            }
            else
            {
                img_controll();
            }
        }
        if (ran2 == 2)
        {
            if (stick_array_2[ran3] == 1)
            {
                stick_done();
            }
            else
            {
                img_controll();
            }
        }
    }

    /// <summary>
    /// Shows the item left in name, ran2 and ran3, and saves it as owned. The message joins a
    /// category-specific text with the shared text 2224.
    /// </summary>
    public void img_controll() {

        if (name == "deco") {
            content_text.text = ""+ text_controll.data[2225][setting_controll.lang_int] + text_controll.data[2224][setting_controll.lang_int];
        }
        if (name == "light")
        {
            content_text.text = ""+text_controll.data[2226][setting_controll.lang_int] + text_controll.data[2224][setting_controll.lang_int];
        }
        if (name == "stick")
        {
            content_text.text = ""+text_controll.data[2227][setting_controll.lang_int] + text_controll.data[2224][setting_controll.lang_int];
        }

        // Loads the item sprite from Resources. For name "light", ran2 7 and ran3 3, the path is
        // "Light_Stick/light_7_3".
        light_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/"+name+"_"+ran2+"_"+ran3 );

        // Saves the same name_group_slot key that Start reads, for example "light_7_3". The drawn
        // item is then loaded as 1 and counted as owned on the next draw.
        PlayerPrefs.SetInt(name + "_" + ran2 + "_" + ran3, 1);
    }

    /// <summary>
    /// Removes the whole result panel object, together with this component.
    /// </summary>
    public void _exit() {
        Destroy(gameObject);
    }






}
