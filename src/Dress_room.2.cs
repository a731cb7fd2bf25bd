/*
 * Runs the dress-room screen of this partial class: Start reads the saved language and BUFF_AD
 * values, puts every panel, toggle and sprite into its closed state, fills the labels from
 * text_controll.data and applies a random background. The btn_ handlers open one of three option
 * panels at a time, the check_img_ handlers show or hide three decorations, and the btn_c_
 * handlers set a background colour with its label. btn_done_ and btn_done_back switch between the
 * editing layout and a layout with the option bars hidden, and btn_back_ replaces this screen with
 * a new INVENTORY instance.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Dress_room : MonoBehaviour
{
	// Start is called before the first frame update
    void Start()
    {
        // The language key goes into the shared static setting_controll.lang_int. Every text
        // lookup in this class indexes by it, so it must be set before the label assignments below
        // and before any btn_c_ handler runs.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		
        // Called after lang_int is set and before any text_controll.data lookup below, so keep it
        // in this place in Start.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // PlayerPrefs.GetInt returns 0 when the key was never saved, so a first run takes the 1328
        // branch below.
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");

        // The same two positions are applied again in btn_done_back. If either y value changes
        // here, change it there too, or the bar will jump when leaving the done layout.
        if(shop_controll.BUFF_AD==0){
            top_option.GetComponent<RectTransform>().localPosition = new Vector3(0, 1328, 0);
        }else{
            top_option.GetComponent<RectTransform>().localPosition = new Vector3(0, 1603, 0);
        }

        // This is the starting layout that btn_done_back restores: the top bar is shown and
        // done_bck_btn is hidden. bot_option is not set here, so it keeps whatever state the scene
        // gives it until btn_done_back shows it.
        top_option.SetActive(true);
        done_bck_btn.SetActive(false);

        // All three option panels start closed, with each _N_on button visible and each _N_off
        // hidden. This is the same state every btn_N_off handler produces.
        option_1.SetActive(false);
        option_2.SetActive(false);
        option_3.SetActive(false);

        _1_on.SetActive(true);
        _1_off.SetActive(false);
        _2_on.SetActive(true);
        _2_off.SetActive(false);
        _3_on.SetActive(true);
        _3_off.SetActive(false);


        // The three decorations start hidden. The Button_on_N / Button_off_N pairs and the icon_44
        // sprites below match that hidden state, and check_img_N_on / _off keep the three in step.
        stage_img.SetActive(false);
        flower_img.SetActive(false);
        fan_img.SetActive(false);


        Button_on_1.SetActive(true);
        Button_off_1.SetActive(false);

        Button_on_2.SetActive(true);
        Button_off_2.SetActive(false);
        
        Button_on_3.SetActive(true);
        Button_off_3.SetActive(false);

        check_1.GetComponent<Image>().sprite =Resources.Load<Sprite>("icon_44");
        check_2.GetComponent<Image>().sprite =Resources.Load<Sprite>("icon_44");
        check_3.GetComponent<Image>().sprite =Resources.Load<Sprite>("icon_44");
       

        // Each label reads a fixed row of text_controll.data, picked by the current language. A
        // label changes language only when this code runs again, because nothing here refreshes
        // it.
        back_g_text.text = string.Format("{0}", text_controll.data[1734][setting_controll.lang_int]);
        plament_text.text = string.Format("{0}", text_controll.data[1735][setting_controll.lang_int]);
        pose_text.text = string.Format("{0}", text_controll.data[1736][setting_controll.lang_int]);
        member_text.text = string.Format("{0}", text_controll.data[1439][setting_controll.lang_int]);
        hair_text.text = string.Format("{0}", text_controll.data[171][setting_controll.lang_int]);
        clothes_text.text = string.Format("{0}", text_controll.data[172][setting_controll.lang_int]);
        special_text.text = string.Format("{0}", text_controll.data[781][setting_controll.lang_int]);
        stage_text.text = string.Format("{0}", text_controll.data[1737][setting_controll.lang_int]);
        flower_text.text = string.Format("{0}", text_controll.data[1738][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}", text_controll.data[131][setting_controll.lang_int]);
        btn_done.text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        
        // For ints, Random.Range excludes its upper bound, so rand is 1 to 24. That range covers
        // exactly btn_c_1 to btn_c_24. Invoke finds the method by its string name, so renaming or
        // removing a btn_c_ method is not caught by the compiler.
        int rand = Random.Range(1, 25);
        Invoke("btn_c_"+rand,0);
    }

    /// <summary>
    /// Opens panel 1 and closes the other two, so at most one panel is open at a time. Only pair 1
    /// is switched to its off button, which routes the next press of that slot to btn_1_off. Pairs
    /// 2 and 3 are reset to on, in case their panel had been open.
    /// </summary>
    public void btn_1_on(){
        option_1.SetActive(true);
        option_2.SetActive(false);
        option_3.SetActive(false);

        _1_on.SetActive(false);
        _1_off.SetActive(true);
        _2_on.SetActive(true);
        _2_off.SetActive(false);
        _3_on.SetActive(true);
        _3_off.SetActive(false);
    }
    /// <summary>
    /// Closes every panel and resets all three pairs, not just pair 1. It does the same as
    /// btn_2_off, btn_3_off and the reset in Start, so whichever panel is open, pressing its off
    /// button returns the screen to its starting state.
    /// </summary>
    public void btn_1_off(){
        option_1.SetActive(false);
        option_2.SetActive(false);
        option_3.SetActive(false);

        _1_on.SetActive(true);
        _1_off.SetActive(false);
        _2_on.SetActive(true);
        _2_off.SetActive(false);
        _3_on.SetActive(true);
        _3_off.SetActive(false);
    }

    /// <summary>
    /// Same pattern as btn_1_on with slot 2 exclusive: panels 1 and 3 close and only pair 2 shows
    /// its off button.
    /// </summary>
    public void btn_2_on(){
        option_1.SetActive(false);
        option_2.SetActive(true);
        option_3.SetActive(false);

        _1_on.SetActive(true);
        _1_off.SetActive(false);
        _2_on.SetActive(false);
        _2_off.SetActive(true);
        _3_on.SetActive(true);
        _3_off.SetActive(false);
    }
    /// <summary>
    /// Identical to btn_1_off: every panel closes and every pair is reset.
    /// </summary>
    public void btn_2_off(){
        option_1.SetActive(false);
        option_2.SetActive(false);
        option_3.SetActive(false);

        _1_on.SetActive(true);
        _1_off.SetActive(false);
        _2_on.SetActive(true);
        _2_off.SetActive(false);
        _3_on.SetActive(true);
        _3_off.SetActive(false);
    }
    /// <summary>
    /// Same pattern with slot 3 exclusive: panels 1 and 2 close and only pair 3 shows its off
    /// button.
    /// </summary>
    public void btn_3_on(){
        option_1.SetActive(false);
        option_2.SetActive(false);
        option_3.SetActive(true);

        _1_on.SetActive(true);
        _1_off.SetActive(false);
        _2_on.SetActive(true);
        _2_off.SetActive(false);
        _3_on.SetActive(false);
        _3_off.SetActive(true);
    }
    /// <summary>
    /// Identical to btn_1_off and btn_2_off.
    /// </summary>
    public void btn_3_off(){
        option_1.SetActive(false);
        option_2.SetActive(false);
        option_3.SetActive(false);

        _1_on.SetActive(true);
        _1_off.SetActive(false);
        _2_on.SetActive(true);
        _2_off.SetActive(false);
        _3_on.SetActive(true);
        _3_off.SetActive(false);
    }

    /// <summary>
    /// Shows stage_img and puts toggle 1 into its shown state: the off button is visible so the
    /// next press calls check_img_1_off, and the check uses icon_45. The three toggles are
    /// independent, so any mix of decorations can be visible at once.
    /// </summary>
    public void check_img_1_on(){
        
        Button_on_1.SetActive(false);
        Button_off_1.SetActive(true);

        check_1.GetComponent<Image>().sprite =Resources.Load<Sprite>("icon_45");

        stage_img.SetActive(true);

    }
    /// <summary>
    /// Reverses check_img_1_on and returns toggle 1 to the state Start gives it: the on button, the
    /// icon_44 sprite and a hidden stage_img.
    /// </summary>
    public void check_img_1_off(){
        
        Button_on_1.SetActive(true);
        Button_off_1.SetActive(false);

        check_1.GetComponent<Image>().sprite =Resources.Load<Sprite>("icon_44");
        
        stage_img.SetActive(false);

    }
    /// <summary>
    /// Does for flower_img what check_img_1_on does for stage_img.
    /// </summary>
    public void check_img_2_on(){
        
        Button_on_2.SetActive(false);
        Button_off_2.SetActive(true);
        
        check_2.GetComponent<Image>().sprite =Resources.Load<Sprite>("icon_45");
        flower_img.SetActive(true);

    }
    /// <summary>
    /// Reverses check_img_2_on, back to the on button, icon_44 and a hidden flower_img.
    /// </summary>
    public void check_img_2_off(){
        
        Button_on_2.SetActive(true);
        Button_off_2.SetActive(false);
        
        check_2.GetComponent<Image>().sprite =Resources.Load<Sprite>("icon_44");
        flower_img.SetActive(false);

    }
    /// <summary>
    /// Toggle 3 changes its button and sprite and shows or hides fan_img, like the other two
    /// decorations.
    /// </summary>
    public void check_img_3_on(){
        
        Button_on_3.SetActive(false);
        Button_off_3.SetActive(true);

        check_3.GetComponent<Image>().sprite =Resources.Load<Sprite>("icon_45");
        fan_img.SetActive(true);
    }
    /// <summary>
    /// Hides fan_img before the button swap rather than after. All of these calls run within one
    /// frame, so the end state matches the other off handlers.
    /// </summary>
    public void check_img_3_off(){
        fan_img.SetActive(false);
        
        Button_on_3.SetActive(true);
        Button_off_3.SetActive(false);

        check_3.GetComponent<Image>().sprite =Resources.Load<Sprite>("icon_44");

    }

    /// <summary>
    /// Every btn_c_N follows this pattern: one Color32 is applied to both last_panel and bg_panel,
    /// and back_g_text_in reads data row 1738 + N. For example, N = 1 reads row 1739 and N = 24
    /// reads row 1762. last_panel is found by name on each call, so a scene object with that name
    /// must exist, or GetComponent is called on null.
    /// </summary>
    public void btn_c_1(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(191,57,51,255);
        bg_panel.GetComponent<Image>().color = new Color32(191,57,51,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1739][setting_controll.lang_int]);
        
    }
    /// <summary>
    /// Same pattern as btn_c_1, with its own colour and data row 1740.
    /// </summary>
    public void btn_c_2(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(255,121,117,255);
        bg_panel.GetComponent<Image>().color = new Color32(255,121,117,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1740][setting_controll.lang_int]);
        
    }
    public void btn_c_3(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(255,144,47,255);
        bg_panel.GetComponent<Image>().color = new Color32(255,144,47,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1741][setting_controll.lang_int]);
        
    }
    public void btn_c_4(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(255,198,144,255);
        bg_panel.GetComponent<Image>().color = new Color32(255,198,144,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1742][setting_controll.lang_int]);
        
    }
    public void btn_c_5(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(255,193,55,255);
        bg_panel.GetComponent<Image>().color = new Color32(255,193,55,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1743][setting_controll.lang_int]);
        
    }
    public void btn_c_6(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(255,237,154,255);
        bg_panel.GetComponent<Image>().color = new Color32(255,237,154,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1744][setting_controll.lang_int]);
        
    }
    public void btn_c_7(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(209,255,81,255);
        bg_panel.GetComponent<Image>().color = new Color32(209,255,81,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1745][setting_controll.lang_int]);
        
    }
    public void btn_c_8(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(248,255,136,255);
        bg_panel.GetComponent<Image>().color = new Color32(248,255,136,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1746][setting_controll.lang_int]);
        
    }
    public void btn_c_9(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(101,219,97,255);
        bg_panel.GetComponent<Image>().color = new Color32(101,219,97,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1747][setting_controll.lang_int]);
        
    }
    public void btn_c_10(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(159,245,133,255);
        bg_panel.GetComponent<Image>().color = new Color32(159,245,133,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1748][setting_controll.lang_int]);
        
    }
    public void btn_c_11(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(93,222,191,255);
        bg_panel.GetComponent<Image>().color = new Color32(93,222,191,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1749][setting_controll.lang_int]);
        
    }
    public void btn_c_12(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(180,252,238,255);
        bg_panel.GetComponent<Image>().color = new Color32(180,252,238,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1750][setting_controll.lang_int]);
        
    }
    
    /// <summary>
    /// Same pattern, with data row 1751.
    /// </summary>
    public void btn_c_13(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(75,147,222,255);
        bg_panel.GetComponent<Image>().color = new Color32(75,147,222,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1751][setting_controll.lang_int]);
    }
    
    public void btn_c_14(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(161,206,251,255);
        bg_panel.GetComponent<Image>().color = new Color32(161,206,251,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1752][setting_controll.lang_int]);
        
    }
    public void btn_c_15(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(47,71,222,255);
        bg_panel.GetComponent<Image>().color = new Color32(47,71,222,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1753][setting_controll.lang_int]);
        
    }
    public void btn_c_16(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(152,163,248,255);
        bg_panel.GetComponent<Image>().color = new Color32(152,163,248,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1754][setting_controll.lang_int]);
        
    }
    public void btn_c_17(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(120,74,198,255);
        bg_panel.GetComponent<Image>().color = new Color32(120,74,198,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1755][setting_controll.lang_int]);
        
    }
    public void btn_c_18(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(194,162,249,255);
        bg_panel.GetComponent<Image>().color = new Color32(194,162,249,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1756][setting_controll.lang_int]);
        
    }
    public void btn_c_19(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(184,73,208,255);
        bg_panel.GetComponent<Image>().color = new Color32(184,73,208,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1757][setting_controll.lang_int]);
        
    }
    public void btn_c_20(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(235,175,250,255);
        bg_panel.GetComponent<Image>().color = new Color32(235,175,250,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1758][setting_controll.lang_int]);
        
    }

    /// <summary>
    /// Same pattern, with alpha 255 like every other btn_c_ colour, so the panels are always fully
    /// opaque.
    /// </summary>
    public void btn_c_21(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(255,255,255,255);
        bg_panel.GetComponent<Image>().color = new Color32(255,255,255,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1759][setting_controll.lang_int]);
        
    }
    public void btn_c_22(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(167,167,167,255);
        bg_panel.GetComponent<Image>().color = new Color32(167,167,167,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1760][setting_controll.lang_int]);
        
    }
    public void btn_c_23(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(87,87,87,255);
        bg_panel.GetComponent<Image>().color = new Color32(87,87,87,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1761][setting_controll.lang_int]);
        
    }
    /// <summary>
    /// The last entry that the Start pick can reach, because Random.Range(1, 25) stops at 24.
    /// Adding btn_c_25 would also require raising that upper bound.
    /// </summary>
    public void btn_c_24(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(0,0,0,255);
        bg_panel.GetComponent<Image>().color = new Color32(0,0,0,255);
        back_g_text_in.text = string.Format("{0}", text_controll.data[1762][setting_controll.lang_int]);
    }


    /// <summary>
    /// Leaves the dress room. last_panel is set to the same colour btn_c_24 uses, then the
    /// INVENTORY prefab is loaded twice. _child2 keeps the prefab asset as a layout reference and
    /// _child is the live instance, both stored in the shared static Main_controll fields.
    /// </summary>
    public void btn_back_(){
        GameObject.Find("last_panel").GetComponent<Image>().color = new Color32(0,0,0,255);
        Main_controll._child2 = (GameObject) Resources.Load("Prefab/INVENTORY");
        Main_controll._child = (GameObject) Instantiate(Resources.Load("Prefab/INVENTORY"));
        
        // SetParent with its default argument keeps the world position, which changes the local
        // values. The two lines below therefore copy the prefab's own localPosition and localScale
        // onto the instance, so it sits inside Main_panel where the prefab places it.
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);

        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;



        // Removes the object named "DRESSROOM(Clone)", the name Unity gives an instance of a
        // prefab called DRESSROOM. Destroy takes effect at the end of the frame, so the rest of
        // this handler still runs before the object goes away.
        Destroy(GameObject.Find("DRESSROOM(Clone)"));
        
    }


    /// <summary>
    /// Switches to the done layout: bg_panel moves down to y -625, both option bars are hidden, and
    /// done_bck_btn is the only way back. The panel and decoration states are left as they are, so
    /// btn_done_back returns to the same choices.
    /// </summary>
    public void btn_done_(){
        bg_panel.GetComponent<RectTransform>().localPosition = new Vector3(-6.78f, -625f, 0);
        top_option.SetActive(false);
        bot_option.SetActive(false);
        done_bck_btn.SetActive(true);

    }

    /// <summary>
    /// Undoes btn_done_: bg_panel returns to y 305.4 and both bars are shown again. The top bar is
    /// repositioned from shop_controll.BUFF_AD because that static value is shared and may differ
    /// from the one read in Start.
    /// </summary>
    public void btn_done_back(){
        
    if(shop_controll.BUFF_AD==0){
        top_option.GetComponent<RectTransform>().localPosition = new Vector3(0, 1328, 0);
    }else{
        top_option.GetComponent<RectTransform>().localPosition = new Vector3(0, 1603, 0);
    }

        // This y value must stay paired with the -625 in btn_done_, because each handler assumes
        // the other's position is the starting point.
        bg_panel.GetComponent<RectTransform>().localPosition = new Vector3(-6.78f, 305.4f, 0);
        top_option.SetActive(true);
        bot_option.SetActive(true);

        // done_bck_btn is hidden again, matching the layout Start sets.
        done_bck_btn.SetActive(false);
    }





}
