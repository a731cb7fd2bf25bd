/*
 * Runs the light-stick design screen. Start restores the current group's saved light, stick and
 * decoration into three preview images. It also reads slot unlock flags from PlayerPrefs and
 * darkens and disables each slot whose flag is not 1. Tab buttons choose which of three scroll
 * lists is visible, and slot buttons copy their own sprite into the matching preview.
 * light_stick_done saves the three sprite names under keys suffixed with the group number,
 * notifies manage_controll and subtracts 200 from Money_controll.alone; Start later reads those
 * same keys back.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class manage_light_stick : MonoBehaviour {

    /// <summary>
    /// Overlay that Start hides only when CITY_controll.up_step_art equals 2 and shows for every
    /// other value.
    /// </summary>
    public GameObject _lock;

    /// <summary>
    /// Tab buttons. The tab methods give the active tab the btn_16 sprite and the other two
    /// btn_16_1.
    /// </summary>
    public GameObject btn_light, btn_stick, btn_deco;

    /// <summary>
    /// Preview images for the chosen parts. light_stick_done saves their sprite names, and the
    /// "blank" sprite in any of them marks that part as not yet chosen.
    /// </summary>
    public GameObject img_light, img_stick, img_deco;

    /// <summary>
    /// Scroll lists holding the slot buttons. After any tab method, exactly one of the three is
    /// active.
    /// </summary>
    public GameObject scroll_light, scroll_stick, scroll_deco;

    public List<int> light_int_list = new List<int>();


    // 장식 해금 배열
    public List<GameObject> deco_array_0 = new List<GameObject>();

    /// <summary>
    /// Start indexes these lists from 0 to 11, so each list needs at least 12 entries. Entry i of
    /// deco_array_n is shown or locked by element i of _deco_array_n.
    /// </summary>
    public List<GameObject> deco_array_1 = new List<GameObject>();

    public List<GameObject> deco_array_2 = new List<GameObject>();

    public List<GameObject> deco_array_3 = new List<GameObject>();

    public List<GameObject> deco_array_4 = new List<GameObject>();

    // 라이트 해금 배열

    public List<GameObject> light_array_0 = new List<GameObject>();

    /// <summary>
    /// Like the decoration lists, each light list needs at least 12 slot objects, paired by index
    /// with the same-numbered _light_array int array.
    /// </summary>
    public List<GameObject> light_array_1 = new List<GameObject>();

    public List<GameObject> light_array_2 = new List<GameObject>();

    public List<GameObject> light_array_3 = new List<GameObject>();

    public List<GameObject> light_array_4 = new List<GameObject>();

    public List<GameObject> light_array_5 = new List<GameObject>();

    public List<GameObject> light_array_6 = new List<GameObject>();

    public List<GameObject> light_array_7 = new List<GameObject>();

    public List<GameObject> light_array_8 = new List<GameObject>();

    public List<GameObject> light_array_9 = new List<GameObject>();

    public List<GameObject> light_array_10 = new List<GameObject>();

    public List<GameObject> light_array_11 = new List<GameObject>();

    public List<GameObject> light_array_12 = new List<GameObject>();

    public List<GameObject> light_array_13 = new List<GameObject>();

    public List<GameObject> light_array_14 = new List<GameObject>();

    public List<GameObject> light_array_15 = new List<GameObject>();

    // 막대 해금 배열

    public List<GameObject> stick_array_0 = new List<GameObject>();

    /// <summary>
    /// Stick slot lists, each also needing at least 12 entries, paired with _stick_array_0 to
    /// _stick_array_2 by number and index.
    /// </summary>
    public List<GameObject> stick_array_1 = new List<GameObject>();

    public List<GameObject> stick_array_2 = new List<GameObject>();

    
    // 호출하기
    string art_stick_st, art_light_st, art_deco_st;

    /// <summary>
    /// Holds the saved stick string split on '/'. Start uses only element 0 as the sprite name. A
    /// name with no '/' gives a one-element array holding the whole name.
    /// </summary>
    public string[] stick_id;

    public string[] light_id;

    public string[] deco_id;

    /// <summary>
    /// Start fills these labels from text_controll.data rows 2230, 2226, 2227 and 2225, picking the
    /// column given by setting_controll.lang_int.
    /// </summary>
    public Text art_content_Text, light_text, stick_text, deco_Text;

    /// <summary>
    /// Warning shown for 1.5 seconds when confirming with a part still blank. Start gives it the
    /// text of row 220 and hides it.
    /// </summary>
    public GameObject notice_text;

    /// <summary>
    /// Confirm button. Start disables it and tints it grey (125,125,125); any of the three select
    /// methods re-enables it and tints it white.
    /// </summary>
    public GameObject btn_new_light_Select;

    public static string art_light, art_stick, art_deco;

    /// <summary>
    /// Set in Start from the per-group key. A value of 1 means a saved design exists for the
    /// current group; any other value makes Start show blank previews.
    /// </summary>
    public static int art_light_stick_on;

    // 장식 해금 
    public int[] _deco_array_0 = new int[12];

    /// <summary>
    /// Unlock flags read in Start. Only a value of 1 counts as unlocked. Any other value counts as
    /// locked, including the 0 that PlayerPrefs.GetInt returns for a missing key.
    /// </summary>
    public int[] _deco_array_1 = new int[12];

    public int[] _deco_array_2 = new int[12];

    public int[] _deco_array_3 = new int[12];

    public int[] _deco_array_4 = new int[12];

    // 라이트 해금

    public int[] _light_array_0 = new int[12];

    public int[] _light_array_1 = new int[12];

    public int[] _light_array_2 = new int[12];

    public int[] _light_array_3 = new int[12];

    public int[] _light_array_4 = new int[12];

    public int[] _light_array_5 = new int[12];

    public int[] _light_array_6 = new int[12];

    public int[] _light_array_7 = new int[12];

    public int[] _light_array_8 = new int[12];

    public int[] _light_array_9 = new int[12];

    public int[] _light_array_10 = new int[12];

    public int[] _light_array_11 = new int[12];

    public int[] _light_array_12 = new int[12];

    public int[] _light_array_13 = new int[12];

    public int[] _light_array_14 = new int[12];

    public int[] _light_array_15 = new int[12];


    // 막대 해금

    public int[] _stick_array_0 = new int[12];

    public int[] _stick_array_1 = new int[12];

    public int[] _stick_array_2 = new int[12];

    /// <summary>
    /// The group number is read first because the per-group keys below are built from it.
    /// </summary>
    public void Start()
    {
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
        // The key is the name followed directly by the group number, so group 3 reads
        // "art_light_stick_on3".
        art_light_stick_on = PlayerPrefs.GetInt("art_light_stick_on" + IdolGroup.NowGroup_N);

        CITY_controll.up_step_art = PlayerPrefs.GetInt("up_step_art");

        notice_text.GetComponent<Text>().text = string.Format("{0}", text_controll.data[220][setting_controll.lang_int]);
        notice_text.SetActive(false);

        // The lock stays visible for every up_step_art value except 2, including 0 for a player
        // with no saved value.
        if (CITY_controll.up_step_art == 2)
        {
            _lock.SetActive(false);
        }
        else
        {
            _lock.SetActive(true);
        }

        //___________ 텍스트 불러오기

        art_content_Text.text = string.Format("{0}", text_controll.data[2230][setting_controll.lang_int]);

        light_text.text = string.Format("{0}", text_controll.data[2226][setting_controll.lang_int]);

        stick_text.text = string.Format("{0}", text_controll.data[2227][setting_controll.lang_int]);

        deco_Text.text = string.Format("{0}", text_controll.data[2225][setting_controll.lang_int]);

        // Opens the screen on the light tab.
        btn_light_go();
        // Confirm stays disabled even when a saved design is restored below. The player must pick
        // at least one slot before light_stick_done can be pressed.
        btn_new_light_Select.GetComponent<Button>().enabled = false;
        btn_new_light_Select.GetComponent<Image>().color = new Color32(125, 125, 125, 255);
        if (art_light_stick_on == 1)
        {
            // These keys put a '/' before the group number, so group 3 reads "art_light/3", unlike
            // the art_light_stick_on key above.
            art_light_st = PlayerPrefs.GetString("art_light/" + IdolGroup.NowGroup_N);
            art_stick_st = PlayerPrefs.GetString("art_stick/" + IdolGroup.NowGroup_N);
            art_deco_st = PlayerPrefs.GetString("art_deco/" + IdolGroup.NowGroup_N);
    
            char split_char = '/';

            // A saved value is a Sprite.name from light_stick_done. Splitting it on '/' normally
            // yields a single element.
            stick_id = art_stick_st.Split(split_char);
            light_id = art_light_st.Split(split_char);
            deco_id = art_deco_st.Split(split_char);

           

            // Sprites load from the Light_Stick resource folder. If no sprite has that name,
            // Resources.Load returns null and the preview ends up with no sprite.
            img_light.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + light_id[0]);
            img_stick.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + stick_id[0]);

            img_deco.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + deco_id[0]);

        }
        else
        {
            // Marks each part as empty. light_stick_done refuses to save while any preview still
            // holds this sprite.
            img_light.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
            img_stick.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");

            img_deco.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");

        }



        // Unlock keys have no group suffix, so every group shares them. For example, light list 5,
        // slot 7 reads "light_5_7".
        for (int i = 0; i < 12; i++)
        {
            _deco_array_0[i] = PlayerPrefs.GetInt("deco_0_" + i);

            _deco_array_1[i] = PlayerPrefs.GetInt("deco_1_" + i);

            _deco_array_2[i] = PlayerPrefs.GetInt("deco_2_" + i);

            _deco_array_3[i] = PlayerPrefs.GetInt("deco_3_" + i);

            _deco_array_4[i] = PlayerPrefs.GetInt("deco_4_" + i);

            _light_array_0[i] = PlayerPrefs.GetInt("light_0_" + i);

            _light_array_1[i] = PlayerPrefs.GetInt("light_1_" + i);

            _light_array_2[i] = PlayerPrefs.GetInt("light_2_" + i);

            _light_array_3[i] = PlayerPrefs.GetInt("light_3_" + i);

            _light_array_4[i] = PlayerPrefs.GetInt("light_4_" + i);

            _light_array_5[i] = PlayerPrefs.GetInt("light_5_" + i);

            _light_array_6[i] = PlayerPrefs.GetInt("light_6_" + i);

            _light_array_7[i] = PlayerPrefs.GetInt("light_7_" + i);

            _light_array_8[i] = PlayerPrefs.GetInt("light_8_" + i);

            _light_array_9[i] = PlayerPrefs.GetInt("light_9_" + i);

            _light_array_10[i] = PlayerPrefs.GetInt("light_10_" + i);

            _light_array_11[i] = PlayerPrefs.GetInt("light_11_" + i);

            _light_array_12[i] = PlayerPrefs.GetInt("light_12_" + i);

            _light_array_13[i] = PlayerPrefs.GetInt("light_13_" + i);

            _light_array_14[i] = PlayerPrefs.GetInt("light_14_" + i);

            _light_array_15[i] = PlayerPrefs.GetInt("light_15_" + i);



            _stick_array_0[i] = PlayerPrefs.GetInt("stick_0_" + i);

            _stick_array_1[i] = PlayerPrefs.GetInt("stick_1_" + i);

            _stick_array_2[i] = PlayerPrefs.GetInt("stick_2_" + i);
        }


        // This loop runs after all flags are loaded. A locked slot is tinted black and its Button
        // disabled, so it can't call a select method. An unlocked slot is only tinted white, and
        // its Button keeps whatever enabled state the scene gave it. Start runs once per
        // component, so a slot unlocked while the screen is open isn't redrawn here.
        for(int i = 0; i<12; i++)
        {
            if (_deco_array_0[i] == 1)
            {
                deco_array_0[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                deco_array_0[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                deco_array_0[i].GetComponent<Button>().enabled = false;

            }

            if (_deco_array_1[i] == 1)
            {
                deco_array_1[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                deco_array_1[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                deco_array_1[i].GetComponent<Button>().enabled = false;

            }

            if (_deco_array_2[i] == 1)
            {
                deco_array_2[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                deco_array_2[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                deco_array_2[i].GetComponent<Button>().enabled = false;

            }

            if (_deco_array_3[i] == 1)
            {
                deco_array_3[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                deco_array_3[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                deco_array_3[i].GetComponent<Button>().enabled = false;

            }

            if (_deco_array_4[i] == 1)
            {
                deco_array_4[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                deco_array_4[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                deco_array_4[i].GetComponent<Button>().enabled = false;

            }


            if (_light_array_0[i] == 1)
            {
                light_array_0[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_0[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_0[i].GetComponent<Button>().enabled = false;

            }


            if (_light_array_1[i] == 1)
            {
                light_array_1[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_1[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_1[i].GetComponent<Button>().enabled = false;

            }


            if (_light_array_2[i] == 1)
            {
                light_array_2[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_2[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_2[i].GetComponent<Button>().enabled = false;

            }


            if (_light_array_3[i] == 1)
            {
                light_array_3[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_3[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_3[i].GetComponent<Button>().enabled = false;

            }


            if (_light_array_4[i] == 1)
            {
                light_array_4[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_4[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_4[i].GetComponent<Button>().enabled = false;

            }


            if (_light_array_5[i] == 1)
            {
                light_array_5[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_5[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_5[i].GetComponent<Button>().enabled = false;

            }


            if (_light_array_6[i] == 1)
            {
                light_array_6[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_6[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_6[i].GetComponent<Button>().enabled = false;

            }


            if (_light_array_7[i] == 1)
            {
                light_array_7[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_7[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_7[i].GetComponent<Button>().enabled = false;

            }


            if (_light_array_8[i] == 1)
            {
                light_array_8[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_8[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_8[i].GetComponent<Button>().enabled = false;

            }


            if (_light_array_9[i] == 1)
            {
                light_array_9[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_9[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_9[i].GetComponent<Button>().enabled = false;

            }

            if (_light_array_10[i] == 1)
            {
                light_array_10[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_10[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_10[i].GetComponent<Button>().enabled = false;

            }

            if (_light_array_11[i] == 1)
            {
                light_array_11[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_11[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_11[i].GetComponent<Button>().enabled = false;

            }

            if (_light_array_12[i] == 1)
            {
                light_array_12[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_12[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_12[i].GetComponent<Button>().enabled = false;

            }

            if (_light_array_13[i] == 1)
            {
                light_array_13[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_13[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_13[i].GetComponent<Button>().enabled = false;

            }

            if (_light_array_14[i] == 1)
            {
                light_array_14[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_14[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_14[i].GetComponent<Button>().enabled = false;

            }

            if (_light_array_15[i] == 1)
            {
                light_array_15[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                light_array_15[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                light_array_15[i].GetComponent<Button>().enabled = false;

            }


            if (_stick_array_0[i] == 1)
            {
                stick_array_0[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                stick_array_0[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                stick_array_0[i].GetComponent<Button>().enabled = false;

            }

            if (_stick_array_1[i] == 1)
            {
                stick_array_1[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                stick_array_1[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                stick_array_1[i].GetComponent<Button>().enabled = false;

            }

            if (_stick_array_2[i] == 1)
            {
                stick_array_2[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);


            }
            else
            {
                stick_array_2[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                stick_array_2[i].GetComponent<Button>().enabled = false;

            }
        }

      

    }


    /// <summary>
    /// Shows the light list and hides the other two. Start calls it, and it can also serve as a tab
    /// button handler.
    /// </summary>
    public void btn_light_go()
    {
        btn_light.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_16");
        btn_stick.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_16_1");
        btn_deco.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_16_1");


        scroll_light.SetActive(true);
        scroll_stick.SetActive(false);
        scroll_deco.SetActive(false);

    }

    /// <summary>
    /// Same as btn_light_go, but shows the stick list.
    /// </summary>
    public void btn_stick_go()
    {
        btn_light.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_16_1");
        btn_stick.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_16");
        btn_deco.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_16_1");

        scroll_light.SetActive(false);
        scroll_stick.SetActive(true);
        scroll_deco.SetActive(false);

    }

    /// <summary>
    /// Same as btn_light_go, but shows the decoration list.
    /// </summary>
    public void btn_deco_go()
    {
        btn_light.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_16_1");
        btn_stick.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_16_1");
        btn_deco.GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_16");

        scroll_light.SetActive(false);
        scroll_stick.SetActive(false);
        scroll_deco.SetActive(true);

    }

    /// <summary>
    /// Copies the sprite of the UI object the EventSystem has selected, which is the slot button
    /// just clicked. So this must be called from a slot button's own click event, or the preview
    /// gets another object's sprite.
    /// </summary>
    public void btn_light_select()
    {
        img_light.GetComponent<Image>().sprite = EventSystem.current.currentSelectedGameObject.GetComponent<Image>().sprite;
        btn_new_light_Select.GetComponent<Button>().enabled = true;
        btn_new_light_Select.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
    }

    /// <summary>
    /// Stick counterpart of btn_light_select, relying on the same selected-object rule.
    /// </summary>
    public void btn_stick_select()
    {
        img_stick.GetComponent<Image>().sprite = EventSystem.current.currentSelectedGameObject.GetComponent<Image>().sprite;
        btn_new_light_Select.GetComponent<Button>().enabled = true;
        btn_new_light_Select.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
    }

    /// <summary>
    /// Decoration counterpart of btn_light_select, relying on the same selected-object rule.
    /// </summary>
    public void btn_Deco_select()
    {
        img_deco.GetComponent<Image>().sprite = EventSystem.current.currentSelectedGameObject.GetComponent<Image>().sprite;
        btn_new_light_Select.GetComponent<Button>().enabled = true;
        btn_new_light_Select.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
    }

    public void light_stick_done()
    {

        // A design counts as incomplete while any preview still shows the "blank" sprite. The
        // check compares sprite references, so it depends on Resources.Load returning the same
        // asset that Start placed in the preview. In that case the notice is shown and nothing is
        // saved or spent.
        if(img_light.GetComponent<Image>().sprite == Resources.Load<Sprite>("blank") | img_stick.GetComponent<Image>().sprite == Resources.Load<Sprite>("blank") | img_deco.GetComponent<Image>().sprite == Resources.Load<Sprite>("blank"))
        {
            // Invoke finds the method by its string name, so renaming notice_Text_off would stop
            // the notice from hiding. The early return skips both saving and the charge below.
            notice_text.SetActive(true);
            Invoke("notice_Text_off", 1.5f);
            return;
        }
        else
        {
            // Marks the current group as having a design, so the next Start restores the previews
            // instead of showing blank ones.
            PlayerPrefs.SetInt("art_light_stick_on" + IdolGroup.NowGroup_N, 1);
            Debug.Log("art_light_stick_on" + IdolGroup.NowGroup_N);

            // Only the sprite names are stored. Start reloads each one from Resources under
            // "Light_Stick/", so the slot sprites need names that exist in that folder.
            PlayerPrefs.SetString("art_light/" + IdolGroup.NowGroup_N, img_light.GetComponent<Image>().sprite.name);
            PlayerPrefs.SetString("art_stick/" + IdolGroup.NowGroup_N, img_stick.GetComponent<Image>().sprite.name);
            PlayerPrefs.SetString("art_deco/" + IdolGroup.NowGroup_N, img_deco.GetComponent<Image>().sprite.name);
            Debug.Log(img_light.GetComponent<Image>().sprite.name + "/" + IdolGroup.NowGroup_N);


            // Looks up the object named "MANAGE(Clone)" on each call. If no active object has that
            // name, Find returns null and these calls throw before the charge below.
            GameObject.Find("MANAGE(Clone)").GetComponent<manage_controll>().SetLightStickImg();
            GameObject.Find("MANAGE(Clone)").GetComponent<manage_controll>().OKBtn_LightStick();
        }
     
        // Reached only after a successful save, because the incomplete branch returns early.
        // Subtracts 200 from Money_controll.alone and then calls G_controll.
        Money_controll.alone -= 200;
        Money_controll.G_controll();
    }

    /// <summary>
    /// Invoked 1.5 seconds after light_stick_done shows the warning. It only hides the notice.
    /// </summary>
    public void notice_Text_off()
    {
        notice_text.SetActive(false);
    }

    
}
