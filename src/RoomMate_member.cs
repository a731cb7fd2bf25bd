/*
 * Fills one roommate-selection entry for an idol and lets the player toggle that idol in or out of
 * the room now being edited. The idol number is the third '/'-separated part of the GameObject's
 * name. SetIdolImg loads the saved stage name, hair, clothes and special items into sprites or
 * animators. It then scans the saved room assignments to show a room label and pre-check the
 * entry. btn_SelectIdol flips the check and adds or removes the idol number in the Interior list
 * that matches Interior.NowSelectRoom, counting with SelectedTimes.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class RoomMate_member : MonoBehaviour {
    void Start () {
    }
    public void SetIdolImg() {
        // The name needs at least three '/'-separated parts. For example, "a/b/12" gives idol
        // "12", and every int.Parse of it below needs that part to be integer text.
        name_N = gameObject.name.Split('/');
        string Idol_BH,Idol_BC,IH,IC,Idol_H,Idol_C,Idol_SH,Idol_SC;
        string IN = PlayerPrefs.GetString("Me_Idol_stagename" + name_N[2]);
        // A saved custom stage name wins. Otherwise the per-language key is chosen by lang_int "1"
        // to "9", and any other value leaves Name_t unchanged.
        if(IN.Length > 0) {
            Name_t.text = PlayerPrefs.GetString("Me_Idol_stagename"+name_N[2]);
        }else {
            if(setting_controll.lang_int == "1") {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+name_N[2]+"_stagename_kr");
            }if(setting_controll.lang_int == "2") {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+name_N[2]+"_stagename_eng");
            }
            if(setting_controll.lang_int == "3") {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+name_N[2]+"_stagename_port");
            }
            if(setting_controll.lang_int == "4") {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+name_N[2]+"_stagename_jp");
            }
            if(setting_controll.lang_int == "5") {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+name_N[2]+"_stagename_ch");
            }
            if(setting_controll.lang_int == "6") {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+name_N[2]+"_stagename_ch_b");
            }
            if(setting_controll.lang_int == "7") {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+name_N[2]+"_stagename_tl");
            }
            if(setting_controll.lang_int == "8") {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+name_N[2]+"_stagename_ind");
            }
            if(setting_controll.lang_int == "9") {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+name_N[2]+"_stagename_esp");
            }
        }
        // If the saved IdolHair or IdolClo still equals this idol's basic entry, the sprites come
        // from the Trains folders under the basic name. Otherwise they come from the Idols folders
        // under NewHair or NewClo. Both legs use the same "_d" sprite.
        Idol_BH = MainPlayerprefs.BCD_Basic_Hair[int.Parse(name_N[2])];
        Idol_BC = MainPlayerprefs.BCD_Basic_Clo[int.Parse(name_N[2])];
        Idol_H = PlayerPrefs.GetString("NewHair" + name_N[2]);
        Idol_C = PlayerPrefs.GetString("NewClo" + name_N[2]);
        IH = PlayerPrefs.GetString("IdolHair" + name_N[2]);
        IC = PlayerPrefs.GetString("IdolClo" + name_N[2]);
        Idol_SH = PlayerPrefs.GetString("IdolSpHair" + name_N[2],null);
        Idol_SC = PlayerPrefs.GetString("IdolSpClo" + name_N[2],null);
        if (Idol_BH == IH) {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + Idol_BH + "_b");
        }else {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Idol_H + "_b");                        
        }
        if (Idol_BC == IC) {
            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" +Idol_BC + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" +Idol_BC+ "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" +Idol_BC+ "_d");
        }else {
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" +Idol_C+ "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" +Idol_C+ "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" +Idol_C+ "_d");
        }
        if(Idol_SH.Length > 0) {
            // Only these two hair ids get an animator controller from the Anim folder. Any other
            // non-empty id turns the animator off and shows a static "_b" sprite, and an empty id
            // shows the transparent sprite.
            if(Idol_SH == "Sh_co_3" || Idol_SH == "Sh_p_3") {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Idols/Sp_Hair/Anim/"+Idol_SH) as RuntimeAnimatorController;                
            }
            if(Idol_SH != "Sh_co_3" && Idol_SH != "Sh_p_3") {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + Idol_SH + "_b");     
            }
        }else {
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");     
        }
        if(Idol_SC.Length > 0) {
            // Among special clothes, only "Sc_co_0" is animated. The rest use the "_a" sprite.
            if(Idol_SC == "Sc_co_0") {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Idols/Sp_Clo/Anim/"+Idol_SC) as RuntimeAnimatorController;                    
            }else {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + Idol_SC + "_a");                     
            }
        }else {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");                       
        }
        
        // The entry starts unchecked, and only the room scan below can check it.
        Check.sprite = Check_sp[0];
        RedLine.SetActive(false);
        // Rooms q = 2 to 6 each have two slots i = 0 and 1, saved under "RoomMate" + NowGroup_N +
        // q + "_" + i, and a missing key reads as 1000. For example, group 0 with idol 12 saved at
        // "RoomMate03_1" matches at q = 3. RoomLabel is then shown, and the entry is checked and
        // counted only if NowSelectRoom is 3. The first match ends the method.
        for(int q=2; q<7; q++) {
            for(int i = 0; i<2; i++) {
                int RM_N = PlayerPrefs.GetInt("RoomMate"+IdolGroup.NowGroup_N + q + "_" + i,1000);
                if(int.Parse(name_N[2]) == RM_N) {
                    RoomLabel.SetActive(true);
                    if(q == Interior.NowSelectRoom) {
                        Check.sprite = Check_sp[1];
                        RedLine.SetActive(true);
                        SelectedTimes++;
                    }
                    return;
                }
                // Each slot that doesn't match hides RoomLabel, so with no match anywhere the
                // label ends hidden.
                if(int.Parse(name_N[2]) != RM_N) {
                    RoomLabel.SetActive(false);
                }
            }
        }
    }
    public void btn_SelectIdol() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Selecting runs only while SelectedTimes is below 2, and unselecting only while it is
        // above 0. Otherwise the click just plays the sound.
        if(Check.sprite == Check_sp[0] && SelectedTimes < 2) {
            Check.sprite = Check_sp[1];
            RedLine.SetActive(true);
            SelectedTimes++;
            // Rooms 2 to 6 map to Interior.Room0_RM_N to Room4_RM_N. With any other room value the
            // check and counter still change, but no list does.
            if(Interior.NowSelectRoom == 2) {
                Interior.Room0_RM_N.Add(int.Parse(name_N[2]));
            }
            if(Interior.NowSelectRoom == 3) {
                Interior.Room1_RM_N.Add(int.Parse(name_N[2]));    
            }
            if(Interior.NowSelectRoom == 4) {
                Interior.Room2_RM_N.Add(int.Parse(name_N[2]));
            }
            if(Interior.NowSelectRoom == 5) {
                Interior.Room3_RM_N.Add(int.Parse(name_N[2]));
            }
            if(Interior.NowSelectRoom == 6){
                Interior.Room4_RM_N.Add(int.Parse(name_N[2]));
            }
            Debug.Log("SelectedTimes+"+SelectedTimes);
        }else if(Check.sprite == Check_sp[1] && SelectedTimes > 0) {
            Check.sprite = Check_sp[0];
            RedLine.SetActive(false);
            SelectedTimes--;
            // Unselecting removes the idol number from the same list that selecting added it to.
            if(Interior.NowSelectRoom == 2) {
                Interior.Room0_RM_N.Remove(int.Parse(name_N[2]));
            }
            if(Interior.NowSelectRoom == 3) {
                Interior.Room1_RM_N.Remove(int.Parse(name_N[2]));    
            }
            if(Interior.NowSelectRoom == 4) {
                Interior.Room2_RM_N.Remove(int.Parse(name_N[2]));
            }
            if(Interior.NowSelectRoom == 5) {
                Interior.Room3_RM_N.Remove(int.Parse(name_N[2]));
            }
            if(Interior.NowSelectRoom == 6){
                Interior.Room4_RM_N.Remove(int.Parse(name_N[2]));
            }
            Debug.Log("SelectedTimes-"+SelectedTimes);
        }
    }
}
