/*
 * Drives a light-stick picker where the player picks one of ten colours and one of six stick
 * slots, then confirms. Colour buttons set StickColor from 1 to 10 and reload the six slot
 * sprites, which clears any slot mark. Slot buttons set selected_N and toggle that slot's check
 * mark and red line. OKbtn saves the choice as "slot_colour" in PlayerPrefs under the current
 * group and asks manage_controll to refresh; it is free for a new group or during the tutorial,
 * otherwise it costs 200 from Money_controll.alone. Start must run first, since it caches the
 * manage_controll that OKbtn calls.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class LightStick_controll : MonoBehaviour {
    void Start () {
        // The language key is reloaded so that row 365 of the text table is read in the saved
        // language.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        selec_stick_text.text = string.Format("{0}", text_controll.data[365][setting_controll.lang_int]);

        // OKbtn calls this cached reference, so it relies on a "MANAGE(Clone)" object existing
        // when Start runs.
        _manage_controll = GameObject.Find("MANAGE(Clone)").GetComponent<manage_controll>();

        // The label follows the same rule as OKbtn: free for a new group, 200 otherwise. If
        // Tutorial_N is 0 and the group is not new, neither branch runs and the label keeps its
        // current text.
        if(manage_controll.NewGroup) {
            Lightstick_t.text = string.Format("Free");
        }
        if(!manage_controll.NewGroup && Tutorial_controll.Tutorial_N != 0) {
            Lightstick_t.text = "200";
        }
		SetStart();
	}
	/// <summary>
	/// Resets to colour 1 and slot 0 with every mark cleared.
	/// </summary>
	public void SetStart() {
        StickColor = 1;
        selected_N = 0;
        SetLightSticks();
        setcheckImgGray();
    }
    /// <summary>
    /// Greys all six checks and hides all six red lines, so a caller can then mark a single slot.
    /// </summary>
    public void setcheckImgGray() {
        for(int i=0; i<6; i++) {
            check[i].sprite = check_sp[0];
            red_line[i].SetActive(false);
        }
    }
    public void SetLightSticks() {
        for(int i=0; i<6; i++) {
		// The path joins slot index and colour. For example, slot 2 with StickColor 5 loads
		// "Light_Stick/lightstick_2_5".
		Slots[i].sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + i + "_" + StickColor);
        }
        // A colour change clears the marks, but selected_N keeps its value.
        setcheckImgGray();
    }
    /// <summary>
    /// Each colour button plays the click, assigns its own fixed StickColor from 1 to 10 and
    /// redraws all slots.
    /// </summary>
    public void Bnt_0_red() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        StickColor = 1;
        SetLightSticks();
    }
    public void Bnt_1_orange() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        StickColor = 2;
        SetLightSticks();
    }
    public void Bnt_2_pink() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        StickColor = 3;
        SetLightSticks();
    }
    public void Bnt_3_yellow() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        StickColor = 4;
        SetLightSticks();
    }
    public void Bnt_4_green() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        StickColor = 5;
        SetLightSticks();
    }
    public void Bnt_5_cyan() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        StickColor = 6;
        SetLightSticks();
    }
    public void Bnt_6_blue() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        StickColor = 7;
        SetLightSticks();
    }
    public void Bnt_7_purple() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        StickColor = 8;
        SetLightSticks();
    }
    public void Bnt_8_mint() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        StickColor = 9;
        SetLightSticks();
    }
    public void Bnt_9_white() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        StickColor = 10;
        SetLightSticks();
    }
    
    /// <summary>
    /// selected_N must be set before BtnReset, because BtnReset reads it to choose which check to
    /// toggle.
    /// </summary>
    public void Btn_Select_0() {
        selected_N = 0;
        BtnReset();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
    }
    public void Btn_Select_1() {
        selected_N = 1;
        BtnReset();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
    }
    public void Btn_Select_2() {
        selected_N = 2;
        BtnReset();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
    }
    public void Btn_Select_3() {
        selected_N = 3;
        BtnReset();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
    }
    public void Btn_Select_4() {
        selected_N = 4;
        BtnReset();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
    }
    public void Btn_Select_5() {
        selected_N = 5;
        BtnReset();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
    }
    /// <summary>
    /// Tapping a grey slot makes it the only marked one, shown by check_sp[1] and its red line.
    /// Tapping the marked slot again clears every mark. For example, slot 3 then slot 3 leaves
    /// nothing marked, while slot 3 then slot 1 moves the mark to slot 1.
    /// </summary>
    public void BtnReset() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if(check[selected_N].sprite == check_sp[0]) {
            setcheckImgGray();
            check[selected_N].sprite = check_sp[1];
            red_line[selected_N].SetActive(true);
        }
        else if(check[selected_N].sprite == check_sp[1]) {
            setcheckImgGray();
        }
    }
    public void OKbtn() {
        // Nothing is saved or charged unless some CheckBox entry shows the marked sprite.
        Checked = false;

        if(GameObject.Find("Concert_sell(Clone)")) {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>()._light_stick();
        }

        for(int i=0; i<CheckBox.Length; i++) {
            if(CheckBox[i].sprite == check_sp[1]) {
                Checked = true;
            }
        }
        
        // Outside the tutorial, the cha-ching plays as soon as a slot is marked, before the price
        // check below.
        if(Tutorial_controll.Tutorial_N != 0 && Checked) {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
            // A new group gets its stick free. Clearing NewGroup makes any later change cost 200,
            // and the label is updated to match.
            if(manage_controll.NewGroup) {
                ResultStick_ID = selected_N + "_" + StickColor;
                PlayerPrefs.SetString("ResultStick_ID_" + IdolGroup.NowGroup_N, ResultStick_ID);
                _manage_controll.SetLightStickImg();
                _manage_controll.OKBtn_LightStick();

                manage_controll.NewGroup = false;
                Lightstick_t.text = "200";
            }
            else if(!manage_controll.NewGroup) {
                // With less than 200, only a notification appears and nothing is stored.
                if(Money_controll.alone < 200) {
                    notifi_1();
                }else{
                    Money_controll.alone -= 200;
                    Money_controll.G_controll();
                    // For example, slot 4 with colour 7 is stored as "4_7" under "ResultStick_ID_"
                    // followed by the current group number.
                    ResultStick_ID = selected_N + "_" + StickColor;
                    PlayerPrefs.SetString("ResultStick_ID_" + IdolGroup.NowGroup_N, ResultStick_ID);
                    _manage_controll.SetLightStickImg();
                    _manage_controll.OKBtn_LightStick();
                }
            }
        }

        // During the tutorial the choice is free, and the tutorial is advanced before the choice
        // is saved.
        if(Tutorial_controll.Tutorial_N == 0 && Checked) {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            ResultStick_ID = selected_N + "_" + StickColor;
            PlayerPrefs.SetString("ResultStick_ID_" + IdolGroup.NowGroup_N, ResultStick_ID);
            _manage_controll.SetLightStickImg();
            _manage_controll.OKBtn_LightStick();
        }
    }
    /// <summary>
    /// Sets notifi_N to 2 and spawns the NOTIFICATION prefab under Main_panel. SetParent keeps
    /// world placement by default, so the prefab's local position and scale are copied back
    /// afterwards.
    /// </summary>
    public static void notifi_1() {
        notification_controll.notifi_N = 2;
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
}
