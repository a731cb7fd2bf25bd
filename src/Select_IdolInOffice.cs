/*
 * Drives one idol figure in the office, idol home or cafeteria. It keeps her stamina bar in step
 * with PlayerPrefs, raises her stamina and a random skill on Invoke timers, runs her SNS reward
 * rolls, and handles her selection and cafeteria meals. Start looks up the scene objects, splits
 * the GameObject name into a slot index and an idol number, and starts three timer kinds: the
 * stamina chain (InvokePlusHP → PlusHP → InvokePlusHP), the skill chain (AutoPlusABInvoke →
 * AutoPlusAB → AutoPlusABInvoke) and the SNS repeats. Selecting the idol cancels the first two
 * chains and restarts them. Per-idol data lives in PlayerPrefs keys built from the idol number,
 * and results reach other controllers through their static fields.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Select_IdolInOffice : MonoBehaviour {

	void Start(){
		// Idol count for the current group. SettingHPrefs, PlusHP and CheckAll_IdolHP compare the
		// name's slot index against it.
		NumofIdols = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
		_Main_controll = GameObject.Find ("Main_panel").GetComponent<Main_controll> ();
		schedule_controll.buff_check ();
		
		// This bonus is added to the base gain of 1 on every stamina tick.
		PlusOfficeS_hp = PlayerPrefs.GetFloat("PlusOfficeS_hp");

		_Main_controll = GameObject.Find ("Main_panel").GetComponent<Main_controll> ();
		// The setIdolsinOffice source is the office while it is active, otherwise the idol home
		// and then the cafeteria. If both clones exist, the cafeteria one wins because it is
		// checked last. GameObject.Find only returns active objects.
		if (Main_controll.OFFICE_OBj.activeInHierarchy) {
			_setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice> ();
		} else {
			if(GameObject.Find("IDOLHOME(Clone)")){
				_setIdolsinOffice = GameObject.Find ("IDOLHOME(Clone)").GetComponent<setIdolsinOffice> ();
			} 
			if(GameObject.Find("CAFETERIA(Clone)")){
				_setIdolsinOffice = GameObject.Find ("CAFETERIA(Clone)").GetComponent<setIdolsinOffice> ();
			}
		}
			
		// Train_Btn is added as a component at runtime. CheckTraineeFull reads its static slot
		// flags.
		_Train_Btn = gameObject.AddComponent<Train_Btn> ();
		// SettingHPrefs splits the name into NameSplit, which the tutorial check below already
		// relies on, and it starts the stamina chain.
		SettingHPrefs ();
		// Starts the skill chain. A random stat is raised after 20 to 59 seconds, and then the
		// chain repeats.
		AutoPlusABInvoke ();
		// The SNS repeats are not started while the furniture inventory clone exists.
		if (GameObject.Find ("INVENTORY_FURNI(Clone)")==false) {
			SNS();
		}
		// At tutorial step 29, only the special idol hides the shared tutorial arrow and gets her
		// own arrow above her.
		if (Tutorial_controll.Tutorial_N == 0) {
			if (TUTORIAL.Tuto_Step_N == 29) {
				if (NameSplit [2] == _setIdolsinOffice.SpecialIdol_Numbers) {
					TUTORIAL.TutorialArrow.SetActive (false);
					Tutorial_SpecialArrow ();
				}
			} 
		}

		// Name layout: field 1 is the slot index compared with NumofIdols, and field 2 is the idol
		// number used in every PlayerPrefs key. MyNumber keeps field 2 for the stage-name keys.
		NameSplit = gameObject.name.Split (sp);
		MyNumber = NameSplit [2];
		Parent_obj = gameObject.transform.parent.gameObject;
		// _CAFETERIA is set only for idols under the cafeteria group. The meal methods
		// set_CAFE_EAT_position and CAFE_StopEating depend on it.
		if (Parent_obj.name == "CAFETERIAIdols_grp") {
			_CAFETERIA = GameObject.Find ("CAFETERIA(Clone)").GetComponent<CAFETERIA> ();
		}
	}

	/// <summary>
	/// Puts the idol at a fixed local point and logs the resulting y.
	/// </summary>
	public void SetPosition_Toilet(){
		gameObject.transform.localPosition = new Vector3(-504, 589, 0);
		Debug.Log(gameObject.transform.localPosition.y);
	}


	/// <summary>
	/// Spawns a tutorial arrow as a child of this idol. The prefab asset is loaded a second time
	/// only to copy its scale, because SetParent keeps the world transform and would otherwise
	/// leave the child scaled by the parent.
	/// </summary>
	public void Tutorial_SpecialArrow(){

		GameObject arrowobj_r;
		GameObject arrowobj;

		arrowobj_r = (GameObject)Resources.Load ("Prefab/TUTORIAL/Tuto_arrow");
		arrowobj=     (GameObject)Instantiate (Resources.Load ("Prefab/TUTORIAL/Tuto_arrow"));
		arrowobj.transform.SetParent (gameObject.transform);
		arrowobj.transform.localScale = arrowobj_r.transform.localScale;
		arrowobj.transform.localPosition = new Vector3 (0, 269, 0);
	}

	/// <summary>
	/// Loads this idol's stored stamina and maximum, draws the bar, and restarts the stamina chain.
	/// A slot below NumofIdols is a regular idol with a green/red bar. The slot equal to NumofIdols
	/// is the special idol with a blue/magenta bar. A higher slot loads nothing.
	/// </summary>
	public void SettingHPrefs(){
		Debug.Log ("SettingHPrefs");
		NameSplit = gameObject.name.Split (sp);
		if(int.Parse(NameSplit[1]) < NumofIdols ){
			Me_Idol_HP = PlayerPrefs.GetFloat ("Me_Idol_HP_" + NameSplit [2]);  
			Me_Idol_HPmax = PlayerPrefs.GetFloat ("Me_Idol_HPmax_" + NameSplit [2]);  
			HPSetting ();

		}
		if(int.Parse(NameSplit[1]) == NumofIdols ){
			Me_Idol_HP = PlayerPrefs.GetFloat ("Me_Idol_HP_" + NameSplit [2]);  
			Me_Idol_HPmax = PlayerPrefs.GetFloat ("Me_Idol_HPmax_" + NameSplit [2]);  
			HPSetting_SPIdol ();

		}
		// Cancelling first keeps exactly one PlusHP pending, even when this method is called
		// again.
		CancelInvoke ("PlusHP");
		InvokePlusHP ();
	}

	/// <summary>
	/// Schedules the next stamina tick: 6 seconds when BUFF_SPEED is 1, otherwise 12.
	/// </summary>
	public void InvokePlusHP(){
		if (shop_controll.BUFF_SPEED == 1) {
			Invoke ("PlusHP", 6);
		}else{
			Invoke ("PlusHP", 12);
		}
	}
	/// <summary>
	/// One stamina tick. For a regular idol, the stored HP is re-read, raised by 1 + PlusOfficeS_hp
	/// if it is below the maximum, saved and redrawn. The special idol goes through the same steps
	/// under the SpecialIdol_Numbers key. Example: HP 10, max 20 and PlusOfficeS_hp 0.5 give 11.5.
	/// The method ends by rescheduling itself, so the chain runs until something cancels it.
	/// </summary>
	public void PlusHP(){
		NameSplit = gameObject.name.Split (sp);
		if(int.Parse(NameSplit[1]) < NumofIdols ){
			Me_Idol_HP = PlayerPrefs.GetFloat ("Me_Idol_HP_" + NameSplit [2]);  
			
			if (Me_Idol_HP < Me_Idol_HPmax) {
				PlusHP_Point_pv = 1+PlusOfficeS_hp;
				Me_Idol_HP += PlusHP_Point_pv;
				// The gain goes into the popup's static field before SetHPText spawns the popup.
				PlusTrainPoint.PlusPoint_HP = PlusHP_Point_pv;
				SetHPText ();
			}

			PlayerPrefs.SetFloat ("Me_Idol_HP_" + NameSplit [2], Me_Idol_HP);
			Me_Idol_HP = PlayerPrefs.GetFloat ("Me_Idol_HP_" + NameSplit [2]);  
			HPSetting ();
		}
		if(int.Parse(NameSplit[1]) == NumofIdols ){
			// The special idol's stamina is keyed by SpecialIdol_Numbers rather than by this
			// object's name.
			Me_Idol_HP = PlayerPrefs.GetFloat ("Me_Idol_HP_" + _setIdolsinOffice.SpecialIdol_Numbers);  
			
			if (Me_Idol_HP < Me_Idol_HPmax) {
				PlusHP_Point_pv = 1+PlusOfficeS_hp;
				Me_Idol_HP += PlusHP_Point_pv;
				PlusTrainPoint.PlusPoint_HP = PlusHP_Point_pv;
				SetHPText ();
			}

			PlayerPrefs.SetFloat ("Me_Idol_HP_" + _setIdolsinOffice.SpecialIdol_Numbers, Me_Idol_HP);
			Me_Idol_HP = PlayerPrefs.GetFloat ("Me_Idol_HP_" + _setIdolsinOffice.SpecialIdol_Numbers);  
			HPSetting_SPIdol ();
		}
			
		// Caps the field at the maximum for later comparisons, such as the HP check in
		// RealSelectBtn.
		if (Me_Idol_HP >= Me_Idol_HPmax) {
			Me_Idol_HP = Me_Idol_HPmax;
		}
			
		_Main_controll.SetAll_Hp_Living_t ();
		InvokePlusHP ();
	}

	/// <summary>
	/// Only refreshes the field and the bar from the stored stamina, without changing any stored
	/// value. It needs NameSplit to be filled already, which Start does.
	/// </summary>
	public void MinusHPFromIdolHome(){
		if (int.Parse (NameSplit [1]) < NumofIdols) {
			Me_Idol_HP = PlayerPrefs.GetFloat ("Me_Idol_HP_" + NameSplit [2]);  
			HPSetting ();
		}
		if (int.Parse (NameSplit [1]) == NumofIdols) {
			Me_Idol_HP = PlayerPrefs.GetFloat ("Me_Idol_HP_" + _setIdolsinOffice.SpecialIdol_Numbers);  
			HPSetting_SPIdol ();	
		}
	}
		
	/// <summary>
	/// Spawns the stamina popup as a child of this idol, with icon 0 chosen through
	/// PlusTrainPoint's static field before the Instantiate. Position and scale are copied from the
	/// prefab asset because SetParent keeps world coordinates.
	/// </summary>
	public void SetHPText(){
		PlusTrainPoint.Icon_N = 0;
		PointText_r = (GameObject)Resources.Load ("Prefab/PlusTrainPoint");
		PointText= (GameObject)Instantiate (Resources.Load ("Prefab/PlusTrainPoint"));
		PointText.transform.SetParent (gameObject.transform);
		PointText.transform.localPosition = PointText_r.transform.localPosition;
		PointText.transform.localScale = PointText_r.transform.localScale;
	}
	/// <summary>
	/// Same popup as SetHPText, but with icon 7.
	/// </summary>
	public void FullPlusPrefab(){
		PlusTrainPoint.Icon_N = 7;
		PointText_r = (GameObject)Resources.Load ("Prefab/PlusTrainPoint");
		PointText= (GameObject)Instantiate (Resources.Load ("Prefab/PlusTrainPoint"));
		PointText.transform.SetParent (gameObject.transform);
		PointText.transform.localPosition = PointText_r.transform.localPosition;
		PointText.transform.localScale = PointText_r.transform.localScale;
	}
	/// <summary>
	/// Sets TraineeFull when every training slot open at the current office level is taken. Level 0
	/// checks two flags, each higher level adds one, and level 4 or above checks all six. Example:
	/// Office_N 1 needs Prac, Reco and Vera all true. A negative level leaves TraineeFull
	/// unchanged.
	/// </summary>
	public void CheckTraineeFull(){
		if (office_controll.Office_N == 0) {
			if (Train_Btn.Prac_Btn_b == true & Train_Btn.Reco_Btn_b == true) {
				TraineeFull= true;	
			}else{
				TraineeFull = false;	
			}
		}
		if (office_controll.Office_N == 1) {
			if (Train_Btn.Prac_Btn_b == true & Train_Btn.Reco_Btn_b == true & Train_Btn.Vera_Btn_b) {
				TraineeFull= true;	
			}else{
				TraineeFull = false;	
			}
		}
		if (office_controll.Office_N == 2) {
			if (Train_Btn.Prac_Btn_b == true & Train_Btn.Reco_Btn_b == true & Train_Btn.Vera_Btn_b & Train_Btn.Act_Btn_b) {
				TraineeFull= true;	
			}else{
				TraineeFull = false;	
			}
		}
		if (office_controll.Office_N == 3) {
			if (Train_Btn.Prac_Btn_b == true & Train_Btn.Reco_Btn_b == true & Train_Btn.Vera_Btn_b & Train_Btn.Act_Btn_b & Train_Btn.Write_Btn_b) {
				TraineeFull= true;	
			}else{
				TraineeFull = false;	
			}
		}
		if (office_controll.Office_N >= 4) {
			if (Train_Btn.Prac_Btn_b == true & Train_Btn.Reco_Btn_b == true & Train_Btn.Vera_Btn_b & Train_Btn.Act_Btn_b & Train_Btn.Write_Btn_b & Train_Btn.Comp_Btn_b) {
				TraineeFull= true;	
			}else{
				TraineeFull = false;	
			}
		}
	}

	/// <summary>
	/// Click handler: plays the button sound, then dispatches by the parent group's name. In the
	/// office during the tutorial (Tutorial_N 0), a tap selects the idol only at steps 107 and 109,
	/// and each of those also moves the shared tutorial arrow; at any other tutorial step the tap
	/// does nothing. Outside the tutorial, the tap selects directly.
	/// </summary>
	public void SelectBtn(){

		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		if (Parent_obj.name == "Idols_grp") {
			if (Tutorial_controll.Tutorial_N == 0 & TUTORIAL.Tuto_Step_N == 107) {
				TUTORIAL.TutorialArrow.SetActive (true);
				TUTORIAL.TutorialArrow.transform.SetParent (GameObject.Find ("Office_List").transform);
				TUTORIAL.TutorialArrow.transform.localPosition = new Vector3 (539, 400, 0);
				Destroy(GameObject.Find ("IdolArrow"));
				RealSelectBtn ();
			} 
			if (Tutorial_controll.Tutorial_N == 0 & TUTORIAL.Tuto_Step_N == 109) {
				// The tutorial advances before the selection runs.
				GameObject.Find ("TUTORIAL(Clone)").GetComponent<TUTORIAL> ().NextBtn ();
				TUTORIAL.TutorialArrow.SetActive (true);
				TUTORIAL.TutorialArrow.transform.SetParent (GameObject.Find ("Money_panel").transform);
				TUTORIAL.TutorialArrow.transform.localPosition = new Vector3 (721, -596, 0);
				Destroy(GameObject.Find ("IdolArrow"));
				RealSelectBtn ();
			} 
			if (Tutorial_controll.Tutorial_N != 0) {
				RealSelectBtn ();
			}
		}
		if (Parent_obj.name == "HOMEIdols_grp") {
			RealSelectBtn_IdolHome ();
		}
		if (Parent_obj.name == "CAFETERIAIdols_grp") {
			RealSelectBtn_Cafeteria ();
		}
	}

	/// <summary>
	/// Office selection. It hides the HP button and recomputes the heal-all total, then records
	/// this idol as the selected one in statics. It shows the HP button, always during the tutorial
	/// and otherwise only if stamina is below max. On a first selection with a free slot, it spawns
	/// the training buttons. Finally it shows her stage name and arrow and hides those of her
	/// siblings.
	/// </summary>
	public void RealSelectBtn(){
		
		_Main_controll.SetFalseHPBtn ();
		CheckAll_IdolHP ();
		
		NameSplit = gameObject.name.Split (sp);
		Seleced_Idol_name_subs = NameSplit [2];
		// int.Parse throws if these name fields are not numeric.
		Seleced_Idol_name_N = int.Parse (Seleced_Idol_name_subs);
		Me_Idol_controll.Me_Idol_Name_N = NameSplit [1];
		Me_Idol_controll.Me_Idol_Name_N_i = int.Parse (Me_Idol_controll.Me_Idol_Name_N);
		

		CheckTraineeFull ();
		if (Tutorial_controll.Tutorial_N == 0) {
			_Main_controll.SetHPBtn ();
		}
		if (Tutorial_controll.Tutorial_N != 0) {
			if (Me_Idol_HP < Me_Idol_HPmax) {
				_Main_controll.SetHPBtn ();
			}
		}

		// While Me_Selected is true, no second set of training buttons is spawned. When every slot
		// is taken, nothing is spawned and the flag stays false.
		if (Me_Selected == false) {
			if (TraineeFull == false) {
				Me_Selected = true;
				SetOfficeBtns ();
			}
		} 

		Main_controll.SelectHPIdol_N = NameSplit [2];
		// A stored custom stage name wins. An empty one falls back to the default name for the
		// current language code, "1" to "9". Any other code leaves StageName as it was.
		string stageNameTest = PlayerPrefs.GetString ("Me_Idol_stagename" + MyNumber);
		if (stageNameTest.Length > 0) {
			StageName = PlayerPrefs.GetString ("Me_Idol_stagename" + MyNumber);
		} 
		else {
			if (setting_controll.lang_int == "1") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_kr");
			}
			if (setting_controll.lang_int == "2") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_eng");
			}
			if (setting_controll.lang_int == "3") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_port");
			}
			if (setting_controll.lang_int == "4") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_jp");
			}
			if (setting_controll.lang_int == "5") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_ch");
			}
			if (setting_controll.lang_int == "6") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_ch_b");
			}
			if (setting_controll.lang_int == "7") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_tl");
			}
			if (setting_controll.lang_int == "8") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_ind");
			}
			if (setting_controll.lang_int == "9") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_esp");
			}
		}
		Name_t.text = StageName;
		// Every sibling except one named PET must carry this component, or GetComponent returns
		// null here.
		foreach (Transform child in gameObject.transform.parent) {
			if (child.name != "PET") {
				child.GetComponent<Select_IdolInOffice> ().Arrow.SetActive (false);
				child.GetComponent<Select_IdolInOffice> ().Name_t.gameObject.SetActive (false);
			}
		}
		Name_t.gameObject.SetActive (true);
		Arrow.SetActive (true);

		// Only the pending stamina tick and skill chain are cancelled, so the SNS repeats started
		// in SNS() keep running.
		// Only the stamina tick and the skill chain are rescheduled.
		CancelInvoke ("PlusHP");
		CancelInvoke ("AutoPlusABInvoke");
		CancelInvoke ("AutoPlusAB");
		InvokePlusHP ();
		AutoPlusInvokeAgain ();

	}


	/// <summary>
	/// Idol-home variant of RealSelectBtn. No training buttons are spawned. At the end this idol
	/// becomes IDOLHOME's selected object, and the home's action buttons are enabled.
	/// </summary>
	public void RealSelectBtn_IdolHome(){

		_Main_controll.SetFalseHPBtn ();
		CheckAll_IdolHP ();
		
		NameSplit = gameObject.name.Split (sp);
		Seleced_Idol_name_subs = NameSplit [2];
		Seleced_Idol_name_N = int.Parse (Seleced_Idol_name_subs);
		Me_Idol_controll.Me_Idol_Name_N = NameSplit [1];
		Me_Idol_controll.Me_Idol_Name_N_i = int.Parse (Me_Idol_controll.Me_Idol_Name_N);
		

		CheckTraineeFull ();
		if (Tutorial_controll.Tutorial_N == 0) {
			_Main_controll.SetHPBtn ();
		}
		if (Tutorial_controll.Tutorial_N != 0) {
			if (Me_Idol_HP < Me_Idol_HPmax) {
				_Main_controll.SetHPBtn ();
			}
		}

		if (Me_Selected == false) {
			if (TraineeFull == false) {
				// The flag is set here, but unlike the office path nothing is spawned.
				Me_Selected = true;
			}
		} 

		Main_controll.SelectHPIdol_N = NameSplit [2];
		string stageNameTest = PlayerPrefs.GetString ("Me_Idol_stagename" + MyNumber);
		if (stageNameTest.Length > 0) {
			StageName = PlayerPrefs.GetString ("Me_Idol_stagename" + MyNumber);
		} 
		else {
			if (setting_controll.lang_int == "1") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_kr");
			}
			if (setting_controll.lang_int == "2") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_eng");
			}
			if (setting_controll.lang_int == "3") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_port");
			}
			if (setting_controll.lang_int == "4") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_jp");
			}
			if (setting_controll.lang_int == "5") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_ch");
			}
			if (setting_controll.lang_int == "6") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_ch_b");
			}
			if (setting_controll.lang_int == "7") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_tl");
			}
			if (setting_controll.lang_int == "8") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_ind");
			}
			if (setting_controll.lang_int == "9") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_esp");
			}
		}
		Name_t.text = StageName;
		foreach (Transform child in gameObject.transform.parent) {
			if (child.name != "PET") {
				child.GetComponent<Select_IdolInOffice> ().Arrow.SetActive (false);
				child.GetComponent<Select_IdolInOffice> ().Name_t.gameObject.SetActive (false);
			}
		}
		Name_t.gameObject.SetActive (true);
		Arrow.SetActive (true);

		CancelInvoke ("PlusHP");
		CancelInvoke ("AutoPlusABInvoke");
		CancelInvoke ("AutoPlusAB");
		InvokePlusHP ();
		AutoPlusInvokeAgain ();

		IDOLHOME.SelectedIdol_Obj = gameObject;
		GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME> ().SetTrueIDOLHOMEBtns ();
	}

	/// <summary>
	/// Cafeteria variant of the selection. It skips the HP button and the training buttons, and at
	/// the end it stores this idol in CAFETERIA.NowBufetIdol.
	/// </summary>
	public void RealSelectBtn_Cafeteria(){

		_Main_controll.SetFalseHPBtn ();
		CheckAll_IdolHP ();
		
		NameSplit = gameObject.name.Split (sp);
		Seleced_Idol_name_subs = NameSplit [2];
		Seleced_Idol_name_N = int.Parse (Seleced_Idol_name_subs);
		Me_Idol_controll.Me_Idol_Name_N = NameSplit [1];
		Me_Idol_controll.Me_Idol_Name_N_i = int.Parse (Me_Idol_controll.Me_Idol_Name_N);
		

		CheckTraineeFull ();
		if (Me_Selected == false) {
			if (TraineeFull == false) {
				Me_Selected = true;
			}
		} 

		Main_controll.SelectHPIdol_N = NameSplit [2];
		string stageNameTest = PlayerPrefs.GetString ("Me_Idol_stagename" + MyNumber);
		if (stageNameTest.Length > 0) {
			StageName = PlayerPrefs.GetString ("Me_Idol_stagename" + MyNumber);
		} 
		else {
			if (setting_controll.lang_int == "1") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_kr");
			}
			if (setting_controll.lang_int == "2") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_eng");
			}
			if (setting_controll.lang_int == "3") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_port");
			}
			if (setting_controll.lang_int == "4") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_jp");
			}
			if (setting_controll.lang_int == "5") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_ch");
			}
			if (setting_controll.lang_int == "6") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_ch_b");
			}
			if (setting_controll.lang_int == "7") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_tl");
			}
			if (setting_controll.lang_int == "8") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_ind");
			}
			if (setting_controll.lang_int == "9") {
				StageName = PlayerPrefs.GetString ("BCD_N_" + MyNumber + "_stagename_esp");
			}
		}
		Name_t.text = StageName;
		foreach (Transform child in gameObject.transform.parent) {
			if (child.name != "PET") {
				child.GetComponent<Select_IdolInOffice> ().Arrow.SetActive (false);
				child.GetComponent<Select_IdolInOffice> ().Name_t.gameObject.SetActive (false);
			}
		}
		Name_t.gameObject.SetActive (true);
		Arrow.SetActive (true);

		// This cancels the stamina tick and skill chain here as well. A pending cafeteria step such
		// as set_CAFE_EAT_position or CAFE_StopEating keeps running if the idol is selected mid-meal.
		CancelInvoke ("PlusHP");
		CancelInvoke ("AutoPlusABInvoke");
		CancelInvoke ("AutoPlusAB");
		InvokePlusHP ();
		AutoPlusInvokeAgain ();

		CAFETERIA.NowBufetIdol = gameObject;
	

	}

	/// <summary>
	/// Starts a meal. It remembers where the idol stood, parks her at a fixed point with her arms
	/// drawn behind her body, and seats her at a table after 14.5 seconds.
	/// </summary>
	public void Set_CAFE_position(){
		BeforePosition = transform.localPosition;

		// Wandering and the collider are switched off so the idol stays where this method and the
		// seating step put her.
		GetComponent<Me_Idol_controll> ().IdolMove = false;
		GetComponent<Me_Idol_controll> ().SetCAFEAct ();
		GetComponent<BoxCollider> ().enabled = false;
		GetComponent<Me_Idol_controll> ().CancelInvokeCollision ();
		transform.localPosition = new Vector3 (-835 ,682, 0);
		// Moving the arms to first sibling draws them under the body in UI draw order.
		GetComponent<Me_Idol_controll> ().arm1.transform.SetAsFirstSibling();
		GetComponent<Me_Idol_controll> ().arm2.transform.SetAsFirstSibling();

		Invoke ("set_CAFE_EAT_position",14.5f);
	}

	/// <summary>
	/// Picks one of six seats in _CAFETERIA.Table1, where true means taken, and keeps the idol
	/// there for five seconds.
	/// </summary>
	public void set_CAFE_EAT_position(){

		// A second tap on the kitchen while this idol still eats sends her again: the seat she
		// holds is freed first, or no later meal would free it and the seats would run out.
		if (NowEating) {
			_CAFETERIA.Table1 [randomplace] = false;
		}
		// When all six seats are free, the random draw is skipped and randomplace keeps its last
		// value. Otherwise seats from 0 to 5 are drawn until a free one turns up.
		if(_CAFETERIA.Table1 [0]==false & _CAFETERIA.Table1 [1]==false & _CAFETERIA.Table1 [2]==false & _CAFETERIA.Table1 [3]==false & _CAFETERIA.Table1 [4]==false & _CAFETERIA.Table1 [5]==false){
		}else{
			while(true == true){
				randomplace = UnityEngine.Random.Range (0, 6);
				if (_CAFETERIA.Table1 [randomplace] == false) {
					break;
				}
			}
		}
		Plate.gameObject.SetActive (true);
		// Seats 0 to 2 use plate 0, the table pose and arms in front. Seats 3 to 5 use plate 1,
		// arms behind and the back-facing pose.
		if (randomplace < 3) {
			Plate.sprite = Resources.Load<Sprite>("Plate_0");
			GetComponent<Me_Idol_controll> ().SetTableAct ();
			GetComponent<Me_Idol_controll> ().arm1.transform.SetAsLastSibling();
			GetComponent<Me_Idol_controll> ().arm2.transform.SetAsLastSibling();

		} else {
			Plate.sprite = Resources.Load<Sprite>("Plate_1");
			GetComponent<Me_Idol_controll> ().arm1.transform.SetAsFirstSibling();
			GetComponent<Me_Idol_controll> ().arm2.transform.SetAsFirstSibling();
			GetComponent<Me_Idol_controll> ().SetTableAct_Back ();
		}

		// The position comes from the seat's entry in Table1_P. Setting NowEating lets FixedUpdate
		// fill the meal bar.
		transform.localPosition = new Vector3 (_CAFETERIA.Table1_P [randomplace].x, _CAFETERIA.Table1_P [randomplace].y, 0);
		_CAFETERIA.Table1 [randomplace] = true;
		NowEating = true;
		HpBar_Img.gameObject.SetActive (false);

		// The +1 label appears at 4 seconds and the meal ends at 5.
		Invoke ("SetPlusHPObj", 4);
		Invoke ("CAFE_StopEating",5.0f);
	}
	/// <summary>
	/// Shows a fixed "+1" label, matching the single point of maximum stamina that CAFE_StopEating
	/// adds.
	/// </summary>
	public void SetPlusHPObj(){
		PlusMaxHP_t.text = "+1";
		PlusmaxHP_Obj.SetActive (true);
	}

	/// <summary>
	/// Ends a meal. It adds 1 to the stored maximum stamina (for example, 30 becomes 31) and frees
	/// the seat. It restores the normal pose, collisions and the position saved by
	/// Set_CAFE_position, resets the meal bar, and hides the plate and label.
	/// </summary>
	public void CAFE_StopEating(){
		NowEating = false;
		float a = PlayerPrefs.GetFloat ("Me_Idol_HPmax_" + MyNumber);
		a += 1;
		PlayerPrefs.SetFloat ("Me_Idol_HPmax_" + MyNumber,a);
		Debug.Log ("MaxHPMaxHPMaxHP"+a);

		HPSetting ();
		_CAFETERIA.Table1 [randomplace] = false;
		GetComponent<Me_Idol_controll> ().SetNormal_IDOLHOME ();
		GetComponent<Me_Idol_controll> ().StartInvokeCollision ();
		GetComponent<Me_Idol_controll> ().arm1.transform.SetAsLastSibling();
		GetComponent<Me_Idol_controll> ().arm2.transform.SetAsLastSibling();
		GetComponent<BoxCollider> ().enabled = true;
		transform.localPosition = new Vector3 (BeforePosition.x, BeforePosition.y, 0);
		HpBar_Img.gameObject.SetActive (true);
		HomeTimeBar.fillAmount = 0;
		PlusmaxHP_Obj.SetActive (false);
		Plate.gameObject.SetActive (false);

	}


	/// <summary>
	/// Computes the heal-all figures shared through Main_controll. It counts how many of the first
	/// NumofIdols entries of setIdolsinOffice.Idol_Numbers are below their stored maximum, and it
	/// sums their missing stamina.
	/// </summary>
	public void CheckAll_IdolHP(){
		
		// Repeats the lookup from Start, so the source matches the scene that is active now.
		if (Main_controll.OFFICE_OBj.activeInHierarchy) {
			_setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice> ();
		} else {
			if(GameObject.Find("IDOLHOME(Clone)")){
				_setIdolsinOffice = GameObject.Find ("IDOLHOME(Clone)").GetComponent<setIdolsinOffice> ();
			} 
			if(GameObject.Find("CAFETERIA(Clone)")){
				
				_setIdolsinOffice = GameObject.Find ("CAFETERIA(Clone)").GetComponent<setIdolsinOffice> ();
			} 

		}
		NumofLackHPIdol = 0;
		
		Main_controll.LackAllHP = 0;
		for (int i=0; i<NumofIdols; i++) {
			float idolHP = PlayerPrefs.GetFloat ("Me_Idol_HP_" + setIdolsinOffice.Idol_Numbers[i]);  
			float idolHPmax = PlayerPrefs.GetFloat ("Me_Idol_HPmax_" + setIdolsinOffice.Idol_Numbers[i]);  
			if (idolHP < idolHPmax) {
				NumofLackHPIdol++;
				Main_controll.LackAllHP += (idolHPmax-idolHP) ;
			}
		}
		// The cast applies before the division, so the missing total is truncated and then halved
		// with integer division. Example: 7.5 missing gives 7, then 3, so the price is 15000.
		Main_controll.AllHP_Price=(int)Main_controll.LackAllHP/2*5000;
		// AllHP_b is true only when some idol lacks stamina and the living balance covers the
		// price. When nothing is missing, it is always false.
		if (NumofLackHPIdol > 0) {
			if (Money_controll.living >= Main_controll.AllHP_Price) {
				AllHP_b = true;
			}else{
				AllHP_b = false;
			}
		}else{
			AllHP_b = false;
		}
	}
	

	/// <summary>
	/// Spawns the training-button set for the current office level under the Train_Btns object,
	/// copying the prefab's local position and scale. For example, Office_N 2 loads Train_Btn_2. It
	/// then shows the icon of each teacher object that is currently active.
	/// </summary>
	public void SetOfficeBtns(){

		GameObject Btns_r;
		GameObject Btns;

		Btns_r = (GameObject)Resources.Load ("Office/Prefab/Train_Btns/Train_Btn_" + office_controll.Office_N);
		Btns = (GameObject)Instantiate (Resources.Load ("Office/Prefab/Train_Btns/Train_Btn_" + office_controll.Office_N));
		Btns.name = "Train_Btn";
		GameObject TrainBtns_grp;
		TrainBtns_grp = GameObject.Find ("Train_Btns");
		Btns.transform.SetParent (TrainBtns_grp.transform);
		Btns.transform.localPosition=Btns_r.transform.localPosition;
		Btns.transform.localScale=Btns_r.transform.localScale;

		if (GameObject.Find ("Prac_teacher")) {
			GameObject.Find ("Prac_teacher").GetComponent<TeacherImage> ().Icon_obj.SetActive (true);
		}
		if (GameObject.Find ("Reco_teacher")) {
			GameObject.Find ("Reco_teacher").GetComponent<TeacherImage> ().Icon_obj.SetActive (true);
		}
		if (GameObject.Find ("Vera_teacher")) {
			GameObject.Find ("Vera_teacher").GetComponent<TeacherImage> ().Icon_obj.SetActive (true);
		}
		if (GameObject.Find ("Act_teacher")) {
			GameObject.Find ("Act_teacher").GetComponent<TeacherImage> ().Icon_obj.SetActive (true);
		}
		if (GameObject.Find ("Write_teacher")) {
			GameObject.Find ("Write_teacher").GetComponent<TeacherImage> ().Icon_obj.SetActive (true);
		}
		if (GameObject.Find ("Comp_teacher")) {
			GameObject.Find ("Comp_teacher").GetComponent<TeacherImage> ().Icon_obj.SetActive (true);
		}
	}
	/// <summary>
	/// Restarts the skill chain after 10 seconds. The selection methods call it after cancelling
	/// the chain.
	/// </summary>
	public void AutoPlusInvokeAgain(){
		Invoke ("AutoPlusABInvoke", 10);
	}
	/// <summary>
	/// Draws the stat for the next gain, 1 to 6 because Random.Range's int maximum is exclusive,
	/// and a delay of 20 to 59 seconds, then schedules AutoPlusAB.
	/// </summary>
	public void AutoPlusABInvoke(){
		PlusType_i = UnityEngine.Random.Range (1, 7); 
		AutoPlusAB_Time = UnityEngine.Random.Range (20, 60); 
		Invoke ("AutoPlusAB", AutoPlusAB_Time);

	}
	/// <summary>
	/// Raises the stat drawn in AutoPlusABInvoke: 1 dance, 2 sing, 3 variety, 4 act, 5 write, 6
	/// comp. Each is stored as a numeric string. The stat's bracket picks a rank bonus. The gain is
	/// (training points + bonus) / 100 times the stat, truncated, and at least 1, and the new total
	/// is written back. A stat at 10000000000 or more is not raised and sets MAX_point instead. The
	/// method schedules the next round at its end.
	/// </summary>
	public void AutoPlusAB(){
		NameSplit = gameObject.name.Split (sp);
		PlusTrainPoint.Icon_N = PlusType_i;
		if (PlusType_i == 1) {
			dance = PlayerPrefs.GetString ("Char_N_" + NameSplit [2] + "_dance");	  
			long long_dance = long.Parse (dance);
			if (long_dance < 10000000000) {
				// Brackets: below 1000 is F, below 30000 D, below 200000 C, below 3000000 B, below
				// 20000000 A, below 200000000 S, and anything above is SS. Example: 45000 falls in
				// C.
				if (long_dance >= 0 & long_dance < 1000) {
					RankTrainingPoint_Prac = RankTrainingPoint_F;
				}
				if (long_dance >= 1000 & long_dance < 30000) {
					RankTrainingPoint_Prac = RankTrainingPoint_D;
				}
				if (long_dance >= 30000 & long_dance < 200000) {
					RankTrainingPoint_Prac = RankTrainingPoint_C;
				}
				if (long_dance >= 200000 & long_dance < 3000000) {
					RankTrainingPoint_Prac = RankTrainingPoint_B;
				}
				if (long_dance >= 3000000 & long_dance < 20000000) {
					RankTrainingPoint_Prac = RankTrainingPoint_A;
				}
				if (long_dance >= 20000000 & long_dance < 200000000) {
					RankTrainingPoint_Prac = RankTrainingPoint_S;
				}
				if (long_dance >= 200000000 & long_dance < 10000000000) {
					RankTrainingPoint_Prac = RankTrainingPoint_SS;
				}
				PlusAB_Point_pv = (long)((training_controll.Prac_T_pt + RankTrainingPoint_Prac) / 100 * float.Parse (dance));
				// The floor of 1 keeps a stat of 0 growing, because a gain proportional to the
				// stat would be 0.
				if(PlusAB_Point_pv < 1){
					PlusAB_Point_pv = 1;
				}

				PlayerPrefs.SetString ("Char_N_" + NameSplit [2] + "_dance",(long.Parse (dance) + PlusAB_Point_pv).ToString()); 
				SetPointText ();
				PlusTrainPoint.MAX_point = false;
			}
			if (long_dance >= 10000000000) {
				PlusTrainPoint.MAX_point = true;
			}
		}	

		if (PlusType_i == 2) {
			sing = PlayerPrefs.GetString ("Char_N_" + NameSplit [2] + "_sing");	  
			long  long_sing = long.Parse(sing);
			if (long_sing < 10000000000) {
				if (long_sing >= 0 & long_sing < 1000) {
					RankTrainingPoint_Reco = RankTrainingPoint_F;
				}
				if (long_sing >= 1000 & long_sing < 30000) {
					RankTrainingPoint_Reco = RankTrainingPoint_D;
				}
				if (long_sing >= 30000 & long_sing < 200000) {
					RankTrainingPoint_Reco = RankTrainingPoint_C;
				}
				if (long_sing >= 200000 & long_sing < 3000000) {
					RankTrainingPoint_Reco = RankTrainingPoint_B;
				}
				if (long_sing >= 3000000 & long_sing < 20000000) {
					RankTrainingPoint_Reco = RankTrainingPoint_A;
				}
				if (long_sing >= 20000000 & long_sing < 200000000) {
					RankTrainingPoint_Reco = RankTrainingPoint_S;
				}
				if (long_sing >= 200000000 & long_sing < 10000000000) {
					RankTrainingPoint_Reco = RankTrainingPoint_SS;
				}
				PlusAB_Point_pv = (long)((training_controll.Reco_T_pt + RankTrainingPoint_Reco) / 100 * float.Parse (sing));
				if(PlusAB_Point_pv < 1){
					PlusAB_Point_pv = 1;
				}

				PlayerPrefs.SetString ("Char_N_" + NameSplit [2] + "_sing",(long.Parse (sing) + PlusAB_Point_pv).ToString()); 
				PlusTrainPoint.MAX_point = false;
			}
			if (long_sing >= 10000000000) {
				PlusTrainPoint.MAX_point = true;
			}
		}	

		if (PlusType_i == 3) {
			variety = PlayerPrefs.GetString ("Char_N_" + NameSplit [2] + "_variety");	  
			long  long_variety = long.Parse(variety);
			if (long_variety < 10000000000) {
				if (long_variety >= 0 & long_variety < 1000) {
					RankTrainingPoint_Ent = RankTrainingPoint_F;
				}
				if (long_variety >= 1000 & long_variety < 30000) {
					RankTrainingPoint_Ent = RankTrainingPoint_D;
				}
				if (long_variety >= 30000 & long_variety < 200000) {
					RankTrainingPoint_Ent = RankTrainingPoint_C;
				}
				if (long_variety >= 200000 & long_variety < 3000000) {
					RankTrainingPoint_Ent = RankTrainingPoint_B;
				}
				if (long_variety >= 3000000 & long_variety < 20000000) {
					RankTrainingPoint_Ent = RankTrainingPoint_A;
				}
				if (long_variety >= 20000000 & long_variety < 200000000) {
					RankTrainingPoint_Ent = RankTrainingPoint_S;
				}
				if (long_variety >= 200000000 & long_variety < 10000000000) {
					RankTrainingPoint_Ent = RankTrainingPoint_SS;
				}
				PlusAB_Point_pv = (long)((training_controll.Vera_T_pt + RankTrainingPoint_Ent) / 100 * float.Parse (variety));
				if(PlusAB_Point_pv < 1){
					PlusAB_Point_pv = 1;
				}

				PlayerPrefs.SetString ("Char_N_" + NameSplit [2] + "_variety",(long.Parse (variety) + PlusAB_Point_pv).ToString()); 
				PlusTrainPoint.MAX_point = false;
			}
			if (long_variety >= 10000000000) {
				PlusTrainPoint.MAX_point = true;
			}
		}	

		if (PlusType_i == 4) {
			act = PlayerPrefs.GetString ("Char_N_" + NameSplit [2] + "_act");	  
			long  long_act = long.Parse(act);
			if (long_act < 10000000000) {
				if (long_act >= 0 & long_act < 1000) {
					RankTrainingPoint_Act = RankTrainingPoint_F;
				}
				if (long_act >= 1000 & long_act < 30000) {
					RankTrainingPoint_Act = RankTrainingPoint_D;
				}
				if (long_act >= 30000 & long_act < 200000) {
					RankTrainingPoint_Act = RankTrainingPoint_C;
				}
				if (long_act >= 200000 & long_act < 3000000) {
					RankTrainingPoint_Act = RankTrainingPoint_B;
				}
				if (long_act >= 3000000 & long_act < 20000000) {
					RankTrainingPoint_Act = RankTrainingPoint_A;
				}
				if (long_act >= 20000000 & long_act < 200000000) {
					RankTrainingPoint_Act = RankTrainingPoint_S;
				}
				if (long_act >= 200000000 & long_act < 10000000000) {
					RankTrainingPoint_Act = RankTrainingPoint_SS;
				}
				PlusAB_Point_pv = (long)((training_controll.Act_T_pt + RankTrainingPoint_Act) / 100 * float.Parse (act));
				if(PlusAB_Point_pv < 1){
					PlusAB_Point_pv = 1;
				}

				PlayerPrefs.SetString ("Char_N_" + NameSplit [2] + "_act",(long.Parse (act) + PlusAB_Point_pv).ToString()); 
				PlusTrainPoint.MAX_point = false;
			}
			if (long_act >= 10000000000) {
				PlusTrainPoint.MAX_point = true;
			}
		}	

		if (PlusType_i == 5) {
			write = PlayerPrefs.GetString ("Char_N_" + NameSplit [2] + "_write");	  
			long  long_write = long.Parse(write);
			if (long_write < 10000000000) {
				if (long_write >= 0 & long_write < 1000) {
					RankTrainingPoint_Lyric = RankTrainingPoint_F;
				}
				if (long_write >= 1000 & long_write < 30000) {
					RankTrainingPoint_Lyric = RankTrainingPoint_D;
				}
				if (long_write >= 30000 & long_write < 200000) {
					RankTrainingPoint_Lyric = RankTrainingPoint_C;
				}
				if (long_write >= 200000 & long_write < 3000000) {
					RankTrainingPoint_Lyric = RankTrainingPoint_B;
				}
				if (long_write >= 3000000 & long_write < 20000000) {
					RankTrainingPoint_Lyric = RankTrainingPoint_A;
				}
				if (long_write >= 20000000 & long_write < 200000000) {
					RankTrainingPoint_Lyric = RankTrainingPoint_S;
				}
				if (long_write >= 200000000 & long_write < 10000000000) {
					RankTrainingPoint_Lyric = RankTrainingPoint_SS;
				}
				PlusAB_Point_pv = (long)((training_controll.Write_T_pt + RankTrainingPoint_Lyric) / 100 * float.Parse (write));
				if(PlusAB_Point_pv < 1){
					PlusAB_Point_pv = 1;
				}

				PlayerPrefs.SetString ("Char_N_" + NameSplit [2] + "_write",(long.Parse (write) + PlusAB_Point_pv).ToString()); 
				PlusTrainPoint.MAX_point = false;
			}
			if (long_write >= 10000000000) {
				PlusTrainPoint.MAX_point = true;
			}
		}	

		if (PlusType_i == 6) {
			comp = PlayerPrefs.GetString ("Char_N_" + NameSplit [2] + "_comp");	  
			long   long_comp= long.Parse(comp);
			if (long_comp <= 10000000000) {
				if (long_comp >= 0 & long_comp < 1000) {
					RankTrainingPoint_Comp = RankTrainingPoint_F;
				}
				if (long_comp >= 1000 & long_comp < 30000) {
					RankTrainingPoint_Comp = RankTrainingPoint_D;
				}
				if (long_comp >= 30000 & long_comp < 200000) {
					RankTrainingPoint_Comp = RankTrainingPoint_C;
				}
				if (long_comp >= 200000 & long_comp < 3000000) {
					RankTrainingPoint_Comp = RankTrainingPoint_B;
				}
				if (long_comp >= 3000000 & long_comp < 20000000) {
					RankTrainingPoint_Comp = RankTrainingPoint_A;
				}
				if (long_comp >= 20000000 & long_comp < 200000000) {
					RankTrainingPoint_Comp = RankTrainingPoint_S;
				}
				if (long_comp >= 200000000 & long_comp < 10000000000) {
					RankTrainingPoint_Comp = RankTrainingPoint_SS;
				}
				PlusAB_Point_pv = (long)((training_controll.Comp_T_pt + RankTrainingPoint_Comp) / 100 * float.Parse (comp));
				if(PlusAB_Point_pv < 1){
					PlusAB_Point_pv = 1;
				}

				PlayerPrefs.SetString ("Char_N_" + NameSplit [2] + "_comp",(long.Parse (comp) + PlusAB_Point_pv).ToString()); 
				PlusTrainPoint.MAX_point = false;
			}
			if (long_comp >= 10000000000) {
				PlusTrainPoint.MAX_point = true;
			}
		}	
		// Icon_N, set at the top, and this PlusPoint are both in place before the popup is
		// spawned.
		PlusTrainPoint.PlusPoint = PlusAB_Point_pv;

		SetPointText ();

		AutoPlusABInvoke ();
	}

	/// <summary>
	/// Spawns the training-point popup under this idol, copying the prefab's local position and
	/// scale, with TrainingNow cleared first.
	/// </summary>
	public void SetPointText(){
		PlusTrainPoint.TrainingNow = false;
		PointText_r = (GameObject)Resources.Load ("Prefab/PlusTrainPoint");
		PointText= (GameObject)Instantiate (Resources.Load ("Prefab/PlusTrainPoint"));
		PointText.transform.SetParent (gameObject.transform);
		PointText.transform.localPosition = PointText_r.transform.localPosition;
		PointText.transform.localScale = PointText_r.transform.localScale;
	}


	/// <summary>
	/// The fill is HP divided by max. The bar is green at 30% of max or more and red below that.
	/// Example: with max 50, HP 15 is green and HP 14.9 is red.
	/// </summary>
	public void HPSetting(){
		HpBar_Img.fillAmount = Me_Idol_HP/Me_Idol_HPmax;

		if ( Me_Idol_HP >= Me_Idol_HPmax *0.3f) {
			HpBar_Img.color = Color.green;
		}
		if ( Me_Idol_HP < Me_Idol_HPmax *0.3f) {
			HpBar_Img.color = Color.red;
		}
	}
	/// <summary>
	/// Special-idol version of HPSetting, using blue and magenta at the same 30% threshold.
	/// </summary>
	public void HPSetting_SPIdol(){
		HpBar_Img.fillAmount = Me_Idol_HP/Me_Idol_HPmax;
		
		if ( Me_Idol_HP >= Me_Idol_HPmax *0.3f) {
			HpBar_Img.color = Color.blue;
		}
		if ( Me_Idol_HP < Me_Idol_HPmax *0.3f) {
			HpBar_Img.color = Color.magenta;
		}
	}


	//SNS
	public void SNS(){
		// Reads which of the four SNS this idol owns; missing keys give 0. For each owned one, it
		// starts a repeat every 10 seconds, with the first call immediate. The Insta repeat starts
		// only while the stored passion is below 100.
		_SNS_controll = GameObject.Find ("Money_panel").GetComponent<SNS_controll>();
		NameSplit = gameObject.name.Split (sp);
		SNS_have_Insta= PlayerPrefs.GetInt ("SNS_have_Insta"+ NameSplit [2], 0);
		SNS_have_Face=PlayerPrefs.GetInt ("SNS_have_Face"+ NameSplit [2], 0);
		SNS_have_Twi=PlayerPrefs.GetInt ("SNS_have_Twi"+ NameSplit [2], 0);
		SNS_have_You=PlayerPrefs.GetInt ("SNS_have_You"+ NameSplit [2], 0);
		if(SNS_have_Insta==1){
			float Passion_val= PlayerPrefs.GetFloat("Me_Idol_Passion_" + NameSplit [2]);
			if(Passion_val<100f){
				InvokeRepeating ("Insta_Passion", 0,10f);
			}
		}
		if(SNS_have_Face==1){
			InvokeRepeating ("Face_Fan", 0,10f);
		}
		if(SNS_have_Twi==1){
			InvokeRepeating ("Twi_Concept", 0,10f);
		}
		if(SNS_have_You==1){
			InvokeRepeating ("You_Gem", 0,10f);
		}
	}

	/// <summary>
	/// Each SNS tick rolls Pes in 0 to 100 and succeeds when 0 &lt; Pes &lt;= level. Level 1, the
	/// default, succeeds on about 1% of ticks, and level 5 on about 5%. On success, the stored
	/// passion rises by 1 and a notice is shown with SNS_N 0.
	/// </summary>
	public void Insta_Passion(){
		NameSplit = gameObject.name.Split (sp);
		SNS_Insta_Lv= PlayerPrefs.GetInt ("SNS_Insta_Lv"+ NameSplit [2], 1);
		// The static SNS_notice fields are set before InstantSNSText, which builds the notice name
		// from them.
		SNS_notice.Idol_Number=int.Parse(NameSplit [2]);
		float Pes = UnityEngine.Random.Range (0f, 100f);
		if(Pes <=(SNS_Insta_Lv*1.0f) & Pes >0){
			float Passion_val= PlayerPrefs.GetFloat("Me_Idol_Passion_" + NameSplit [2]);
			Passion_val++;
			PlayerPrefs.SetFloat("Me_Idol_Passion_" + NameSplit [2],Passion_val);
			SNS_notice.SNS_N = 0;
			InstantSNSText();
		}
	}
	/// <summary>
	/// On success, the stored fan count is parsed as a float and truncated, gains a random 100 to
	/// 999, and is written back as an integer string. Notice SNS_N 1 carries the amount.
	/// </summary>
	public void Face_Fan(){
		NameSplit = gameObject.name.Split (sp);
		SNS_Face_Lv= PlayerPrefs.GetInt ("SNS_Face_Lv"+ NameSplit [2], 1);
		SNS_notice.Idol_Number=int.Parse(NameSplit [2]);
		float Pes = UnityEngine.Random.Range (0f, 100f);
		if(Pes <=(SNS_Face_Lv*1.0f) & Pes >0){
			string fan=PlayerPrefs.GetString ("Char_N_" + NameSplit [2] + "_fan");
			long fan_l;
			float fan_f;
			fan_f = float.Parse(fan);
			fan_l = (long)fan_f;
			int a = UnityEngine.Random.Range (100, 1000);
			fan_l += a;
			PlayerPrefs.SetString ("Char_N_" + NameSplit [2] + "_fan",fan_l.ToString());
			SNS_notice.SNS_N = 1;
			SNS_notice.GetAmount = a;
			InstantSNSText();
		}
	}
	/// <summary>
	/// On success, one of four concept stats, drawn from 0 to 3, rises by 1. Notice SNS_N 2 carries
	/// which one.
	/// </summary>
	public void Twi_Concept(){
		NameSplit = gameObject.name.Split (sp);
		SNS_Twi_Lv= PlayerPrefs.GetInt ("SNS_Twi_Lv"+ NameSplit [2], 1);
		SNS_notice.Idol_Number=int.Parse(NameSplit [2]);
		float Pes = UnityEngine.Random.Range (0f, 100f);
		if(Pes <=(SNS_Twi_Lv*1.0f) & Pes >0){
			int concept= UnityEngine.Random.Range (0, 4);
			if (concept == 0) {
				string Charinfo=PlayerPrefs.GetString ("Char_N_" + NameSplit [2] + "_cool");
				// The concept key must hold an integer string. GetString returns an empty string
				// for a missing key, and int.Parse throws on that.
				int Con = int.Parse (Charinfo);
				Con++;
				PlayerPrefs.SetString ("Char_N_" + NameSplit [2] + "_cool",Con.ToString());
			}
			if (concept == 1) {
				string Charinfo=PlayerPrefs.GetString ("Char_N_" + NameSplit [2] + "_cute");
				int Con = int.Parse (Charinfo);
				Con++;
				PlayerPrefs.SetString ("Char_N_" + NameSplit [2] + "_cute",Con.ToString());
			}
			if (concept == 2) {
				string Charinfo=PlayerPrefs.GetString ("Char_N_" + NameSplit [2] + "_pretty");
				int Con = int.Parse (Charinfo);
				Con++;
				PlayerPrefs.SetString ("Char_N_" + NameSplit [2] + "_pretty",Con.ToString());
			}
			if (concept == 3) {
				string Charinfo=PlayerPrefs.GetString ("Char_N_" + NameSplit [2] + "_sexy");
				int Con = int.Parse (Charinfo);
				Con++;
				PlayerPrefs.SetString ("Char_N_" + NameSplit [2] + "_sexy",Con.ToString());
			}
			SNS_notice.SNS_N = 2;
			SNS_notice.GetConcept_n = concept;
			InstantSNSText();
		}
	}
	/// <summary>
	/// On success, adds one to Money_controll.alone and calls G_controll. Notice SNS_N 3 carries
	/// the amount 1.
	/// </summary>
	public void You_Gem(){
		NameSplit = gameObject.name.Split (sp);
		SNS_You_Lv= PlayerPrefs.GetInt ("SNS_You_Lv"+ NameSplit [2], 1);
		SNS_notice.Idol_Number=int.Parse(NameSplit [2]);
		float Pes = UnityEngine.Random.Range (0f, 100f);
		if(Pes <=(SNS_You_Lv*1.0f) & Pes >0){
			int gem =1;
			Money_controll.alone += gem;
			Money_controll.G_controll ();
			SNS_notice.SNS_N = 3;
			SNS_notice.GetAmount = gem;
			InstantSNSText();
		}
	}
	/// <summary>
	/// Spawns a notice under SNS_parent whose name encodes its data as slash-separated fields: idol
	/// number, SNS_N, then the amount for 1 and 3 or the concept for 2. Example: idol 12 gaining
	/// 350 fans gives "SNS_notice/12/1/350". The notice is appended to the SNS controller's list.
	/// It is stacked 99 units below the prefab position per list index, so index 2 sits 198 lower.
	/// </summary>
	public void InstantSNSText(){
		SNS_obj_r = (GameObject)Resources.Load ("Prefab/SNS_notice");
		SNS_obj = (GameObject) Instantiate (Resources.Load ("Prefab/SNS_notice"));
		SNS_obj.transform.SetParent (GameObject.Find ("SNS_parent").transform);
		SNS_obj.transform.localScale = SNS_obj_r.transform.localScale;

		if (SNS_notice.SNS_N == 0) {
			SNS_obj.name =  "SNS_notice/" +NameSplit [2] +"/"+ SNS_notice.SNS_N;	
		}
		if (SNS_notice.SNS_N == 1|SNS_notice.SNS_N == 3) {
			SNS_obj.name =  "SNS_notice/" + NameSplit [2] + "/" + SNS_notice.SNS_N + "/" + SNS_notice.GetAmount;
		}
		if (SNS_notice.SNS_N == 2) {
			SNS_obj.name =  "SNS_notice/" + NameSplit [2] + "/" + SNS_notice.SNS_N  + "/" + SNS_notice.GetConcept_n;
		}
		_SNS_controll.SNS_notice_obj.Add (SNS_obj);
		// The match is the entry just added, that is, the last index.
		for (int k = 0; k < _SNS_controll.SNS_notice_obj.Count; k++) {
			if (_SNS_controll.SNS_notice_obj [k] == SNS_obj) {
				ArrayN = k;
			}
		}

		SNS_obj.transform.localPosition = new Vector3 (SNS_obj_r.transform.localPosition.x, SNS_obj_r.transform.localPosition.y - (99 * ArrayN),0);
		SetSNSUp ();
	}

	/// <summary>
	/// Also shows a small popup on the idol itself, named "SNS/" followed by the notice's SNS_N.
	/// </summary>
	public void SetSNSUp(){
		GameObject SNSUP_r;
		GameObject SNSUP;

		SNSUP_r = (GameObject)Resources.Load ("Prefab/PlusSNS");
		SNSUP= (GameObject)Instantiate (Resources.Load ("Prefab/PlusSNS"));
		SNSUP.name = "SNS/" + SNS_notice.SNS_N;
		SNSUP.transform.SetParent (gameObject.transform);
		SNSUP.transform.localPosition = SNSUP_r.transform.localPosition;
		SNSUP.transform.localScale = SNSUP_r.transform.localScale;
	}
	/// <summary>
	/// Advances the active timer bar on each physics step. Inside FixedUpdate, Time.deltaTime
	/// returns the fixed step. Only an idol with NowUsingFun or NowEating set moves her bar.
	/// </summary>
	public void FixedUpdate () {
		if(GameObject.Find("IDOLHOME(Clone)")){
			if (NowUsingFun == true) {
				// The fill time is (ActTime - 0.3) scaled by (1 - speed_buff_f). Example: ActTime
				// 10.3 and speed_buff_f 0.2 give 10 × 0.8 = 8 seconds to fill.
				HomeTimeBar.fillAmount += (1.0f / ((IDOLHOME.ActTime - 0.3f) - ((IDOLHOME.ActTime - 0.3f) * schedule_controll.speed_buff_f))) * Time.deltaTime;
			}
		}


		if(GameObject.Find("CAFETERIA(Clone)")){
			if (NowEating == true) {
				// Here the fill time is 4.7 × speed_buff_f seconds. With a value of 1, the bar
				// fills in 4.7 seconds, just inside the 5-second meal.
				HomeTimeBar.fillAmount += (1.0f / (4.7f * schedule_controll.speed_buff_f)) * Time.deltaTime;
			}
		}
	}

	/// <summary>
	/// Each talk line is one of four consecutive text rows from a fixed base (0 to 3 added), read
	/// in the column for the current language code. The seven blocks cover rows 1563 to 1590
	/// without overlap.
	/// </summary>
	public void SetFunTalk_KitchenT(){
		int randomT = UnityEngine.Random.Range (0, 4);
		TalkObj_T.text = string.Format("{0}", (string)text_controll.data[1567+randomT][setting_controll.lang_int]);
	}
	public void SetFunTalk_TableT(){
		int randomT = UnityEngine.Random.Range (0, 4);
		TalkObj_T.text = string.Format("{0}", (string)text_controll.data[1571+randomT][setting_controll.lang_int]);
	}
	public void SetFunTalk_ToiletT(){
		int randomT = UnityEngine.Random.Range (0, 4);
		TalkObj_T.text = string.Format("{0}", (string)text_controll.data[1575+randomT][setting_controll.lang_int]);
	}
	public void SetFunTalk_WashT(){
		int randomT = UnityEngine.Random.Range (0, 4);
		TalkObj_T.text = string.Format("{0}", (string)text_controll.data[1579+randomT][setting_controll.lang_int]);
	}
	public void SetFunTalk_BathT(){
		int randomT = UnityEngine.Random.Range (0, 4);
		TalkObj_T.text = string.Format("{0}", (string)text_controll.data[1583+randomT][setting_controll.lang_int]);
	}
	public void SetFunTalk_TVT(){
		int randomT = UnityEngine.Random.Range (0, 4);
		TalkObj_T.text = string.Format("{0}", (string)text_controll.data[1587+randomT][setting_controll.lang_int]);
	}
	/// <summary>
	/// The room block starts lowest, at 1563, just ahead of the kitchen block.
	/// </summary>
	public void SetFunTalk_RoomT(){
		int randomT = UnityEngine.Random.Range (0, 4);
		TalkObj_T.text = string.Format("{0}", (string)text_controll.data[1563+randomT][setting_controll.lang_int]);
	}
}
