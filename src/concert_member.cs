/*
 * Drives one selectable idol entry in the concert member list. Start caches the group size and the
 * scene's Concert and concert_controll components. SetImage then reads the idol's stats and name
 * from PlayerPrefs, keyed by the third segment of the object's name, draws the outfit layers and
 * picks a rank background from the fan count. Tapping the entry toggles the idol in
 * Concert.ConcertMember and keeps concert_controll.member_N in step. It then adds or subtracts the
 * idol's stats from the shared Concert totals before asking Concert and concert_controll to
 * refresh ability and ticket price.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class concert_member : MonoBehaviour
{
	void Start()
	{
        // Group size for the current group, compared with member_N in RealCheckIdol to decide when
        // the select-all button shows as checked.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Both components come from the same spawned concert window; they must exist before any
        // toggle, since LoadData calls into them.
        _Concert = GameObject.Find("CONCERT(Clone)").GetComponent<Concert>();
		_concert_controll = GameObject.Find("CONCERT(Clone)").GetComponent<concert_controll>();
        // The check sprite doubles as the selection state: Check_sp[0] means unselected, and
        // RealCheckIdol branches on which sprite is set.
        Check.sprite = Check_sp[0];
        SetImage();
        RedLine.SetActive(false);
    }
	public void SetImage()
	{
        // name_N[2] is the idol key used in every PlayerPrefs lookup below, so the object name
        // must hold at least three segments split by sp.
        name_N = gameObject.name.Split(sp);
        // The stat strings are cached here and parsed later by LoadData, so selecting and
        // deselecting add and subtract the same values.
        sing = PlayerPrefs.GetString("Char_N_" + name_N[2] + "_sing");
        dance = PlayerPrefs.GetString("Char_N_" + name_N[2] + "_dance");
        vera = PlayerPrefs.GetString("Char_N_" + name_N[2] + "_variety");
        act = PlayerPrefs.GetString("Char_N_" + name_N[2] + "_act");
        fan = PlayerPrefs.GetString("Char_N_" + name_N[2] + "_fan");
        string charName = PlayerPrefs.GetString("Me_Idol_stagename" + name_N[2]);

        // A custom stage name wins; otherwise the localized default name is chosen by lang_int,
        // and any value outside "1" to "9" leaves Name_t unchanged.
        if (charName.Length > 0 ){
            Name_t.text = PlayerPrefs.GetString("Me_Idol_stagename" + name_N[2]);
        }
        else{
            if (setting_controll.lang_int == "1") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N[2] + "_stagename_kr"); }
            if (setting_controll.lang_int == "2") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N[2] + "_stagename_eng"); }
            if (setting_controll.lang_int == "3") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N[2] + "_stagename_port"); }
            if (setting_controll.lang_int == "4") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N[2] + "_stagename_jp"); }
            if (setting_controll.lang_int == "5") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N[2] + "_stagename_ch"); }
            if (setting_controll.lang_int == "6") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N[2] + "_stagename_ch_b"); }
            if (setting_controll.lang_int == "7") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N[2] + "_stagename_tl"); }
            if (setting_controll.lang_int == "8") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N[2] + "_stagename_ind"); }
            if (setting_controll.lang_int == "9") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N[2] + "_stagename_esp"); }
            }

        SetIdolImg ();
		InvenSetRankImg();
	}
	#region SetIdolImg
	public void SetIdolImg()
	{
        // The idol key is parsed as an integer index into the default hair and clothing tables.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(name_N[2])];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(name_N[2])];
        NewHairID = PlayerPrefs.GetString("NewHair" + name_N[2]);
        NewCloID = PlayerPrefs.GetString("NewClo" + name_N[2]);
        string basicHairCheck = PlayerPrefs.GetString("IdolHair" + name_N[2]);
        string basicCloCheck = PlayerPrefs.GetString("IdolClo" + name_N[2]);
        string newHairCheck = PlayerPrefs.GetString("IdolSpHair" + name_N[2], null);
        string newCloCheck = PlayerPrefs.GetString("IdolSpClo" + name_N[2], null);
        
        // When the stored hair equals the idol's default, the training sprite set is used; any
        // other value switches to the NewHair ID under the idol sprite folder. Clothes below
        // follow the same rule, with the body using the _a sprite and both legs sharing the _d
        // sprite.
        if (BasicHairID == basicHairCheck) { Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b"); }
        else{ Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b"); }
        
        if (BasicCloID == basicCloCheck){
            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        }
        else{
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
        }
        
        // A non-empty special hair turns on an overlay: two IDs play an animation controller, and
        // every other ID is a static _b sprite. With no special hair the overlay gets the
        // transparent sprite and its animator is turned off so it cannot replace that sprite.
        if ( newHairCheck.Length > 0 ){
            if (newHairCheck == "Sh_co_3" || newHairCheck == "Sh_p_3"){
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + newHairCheck);
            }
            if (newHairCheck != "Sh_co_3" && newHairCheck != "Sh_p_3"){
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + newHairCheck + "_b");
            }
        }
        else{
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
        // Same scheme for special clothes, where only one ID is animated and the others use the
        // static _a sprite.
        if ( newCloCheck.Length > 0){
            if (newCloCheck == "Sc_co_0"){
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + newCloCheck);
			}
            if (newCloCheck != "Sc_co_0"){
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + newCloCheck + "_a");
            }
        }
        else{
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
    }
	#endregion
	public void InvenSetRankImg()
	{
		Fan_rate_str = PlayerPrefs.GetString("Char_N_" + name_N[2] + "_fan");
		// The fan value is parsed as a float and truncated, so "45000.7" becomes 45000, which
		// falls in the 30,000 to 200,000 band and loads "_70_c".
		float ft = float.Parse(Fan_rate_str);
		Fan_rate = (long)ft;

		// The bands do not overlap and together cover every value, so exactly one branch runs; the
		// lower five set a static sprite with the animator off, the top three turn the animator on
		// with a controller instead.
		if ( Fan_rate < 1000 ){ // { 1,000 - ALL }
			GetComponent<Animator> ().enabled = false;
			GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_70_f");
		}
        if (Fan_rate >= 1000 && Fan_rate < 30000){ // { 1,000 / 30,000 - ALL }
            GetComponent<Animator>().enabled = false;
            GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_d");
        }
		if (Fan_rate >= 30000 && Fan_rate < 200000) { // { 30,000 / 200,000 - ALL }
			GetComponent<Animator> ().enabled = false;
			GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_70_c");
		}
		if (Fan_rate >= 200000 && Fan_rate < 3000000) { // { 200,000 / 3,000,000 - ALL }
			GetComponent<Animator> ().enabled = false;
			GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_70_b");
		}
		if (Fan_rate >= 3000000 && Fan_rate < 20000000) { // { 3,000,000 / 20,000,000 - ALL }
			GetComponent<Animator> ().enabled = false;
			GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_70_a");
		}
        if (Fan_rate >= 20000000 && Fan_rate < 200000000) { // { 20,000,000 / 200,000,000 - ALL }
            GetComponent<Animator>().enabled = true;
            GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
        }
        if (Fan_rate >= 200000000 && Fan_rate < 2000000000){ // { 200,000,000 / 2,000,000,000 - ALL }
			GetComponent<Animator> ().enabled = true;
            GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
        }
        if (Fan_rate >= 2000000000) { // { Over 2,000,000,000 }
			GetComponent<Animator> ().enabled = true;
            GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
		}
	}

    #region - 콘서트 참가 멤버 선택 -
    public void CheckIdol()
    {
        // Plays the button sound, and at tutorial step 89 advances the tutorial before the real
        // toggle runs.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 89)
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        RealCheckIdol();
    }
    public void RealCheckIdol()
    {
        name_N = gameObject.name.Split(sp);
        string IdolUID = name_N[2];
        // Selecting: plusminus 0 marks an addition for LoadData, the UID is appended to the shared
        // member list and the count goes up; once the count reaches the group size the select-all
        // button shows checked.
        if (Check.sprite == Check_sp[0])
        {
            plusminus = 0;
            Check.sprite = Check_sp[1];
            RedLine.SetActive(true);
            Concert.ConcertMember.Add(IdolUID);
            concert_controll.member_N += 1;

            if (NumofIdols == concert_controll.member_N) 
                _Concert.AllSelectBtn.sprite = Check_sp[1];

            LoadData();
        }
        else if (Check.sprite == Check_sp[1])
        {
            // Deselecting reverses each step and always clears the select-all check, since the
            // group can no longer be fully selected.
            plusminus = 1;
            concert_controll.member_N -= 1;
            Check.sprite = Check_sp[0];
            RedLine.SetActive(false);
            Concert.ConcertMember.Remove(IdolUID);
            _Concert.AllSelectBtn.sprite = Check_sp[0];
            LoadData();
        }
    }
    #endregion

    public void LoadData()
    {
        name_N = gameObject.name.Split(sp);
        // Example: with sing "120", selecting adds 120 to Vocal_p and deselecting later subtracts
        // the same 120, leaving the total as before.
        float Fan_ = float.Parse(fan);
        if (plusminus == 0)
        {
            Concert.Vocal_p += long.Parse(sing);
            Concert.Dance_p += long.Parse(dance);
            Concert.Vera_p += long.Parse(vera);
            Concert.Act_p += long.Parse(act);
            Concert.Fan_p += (long)Fan_;
        }
        else if (plusminus == 1)
        {
            Concert.Vocal_p -= long.Parse(sing);
            Concert.Dance_p -= long.Parse(dance);
            Concert.Vera_p -= long.Parse(vera);
            Concert.Act_p -= long.Parse(act);
            Concert.Fan_p -= (long)Fan_;
        }
        // The direction is passed to Pro_Arrow before the refresh calls, which recompute the
        // displayed ability and ticket price from the updated totals.
        Pro_Arrow.Arrow_plusminus = plusminus;
        _Concert.SetAbility();
		_concert_controll.ticket_price_controll();
    }
}
