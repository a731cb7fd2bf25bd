/*
 * Drives one special-clothing thumbnail. It reads the item's four stat values and ID from
 * PlayerPrefs, labels the leading stat and a second one, animates a preview, and marks the item if
 * a group member wears it. Start gets the item number from the object name and FindImg sets
 * FirstType, which SetData and SetCheck then read. Clicking rereads the same keys and opens the
 * idol-selection panel of the Inventory that matches the parent's name.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SpMyClo : MonoBehaviour {
	// Use this for initialization
	void Start () {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        Clo_NameSp = name.Split(sp);     // 의상 이미지 오브젝트 - SpMyClo

		// Part 2 of the split name is the item number used in every "SClo_N_" key; a name with
		// fewer than three parts throws here.
		Clo_Numbers = Clo_NameSp[2];
		FindImg ();
	}
    public void FindImg(){
        cool = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_cool");
		cute = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_cute");
		pretty = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_pretty");
		sexy = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_sexy");

        // int.Parse throws if a stat key was never saved. Sort followed by Reverse leaves the
        // largest stat at Type[0].
        Type.Add(int.Parse(cool));
        Type.Add(int.Parse(cute));
        Type.Add(int.Parse(pretty));
        Type.Add(int.Parse(sexy));
        Type.Sort();
        Type.Reverse();
        // Each match overwrites FirstType, so ties go to the later check: cool 30, cute 30 and the
        // others 0 gives "ct".
        if(Type[0] == int.Parse(cool)){
            FirstType = "co";
        }
        if(Type[0] == int.Parse(cute)){
            FirstType = "ct";
        }
        if(Type[0] == int.Parse(pretty)){
            FirstType = "p";
        }
        if(Type[0] == int.Parse(sexy)){
            FirstType = "s";
        }

		clo_ID = PlayerPrefs.GetString ("SClo_N_" + Clo_Numbers + "_CloID");
		SetData ();
		SetCheck ();
	}
	/// <summary>
	/// Hides Check, then shows it at the first group member whose "IdolSpClo" value equals clo_ID;
	/// with no members or no match it stays hidden.
	/// </summary>
	public void SetCheck(){
		Check.SetActive (false);
		int NumofTotalIdols = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
		for(int i = 0; i < NumofTotalIdols; i++){
			string Numbers = PlayerPrefs.GetString ("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);
			string clo = PlayerPrefs.GetString("IdolSpClo" + Numbers);
			if (clo == clo_ID) {
				Check.SetActive (true);
				return;
			}
		}
	}
	public void SetData(){ //set data and make animation
		// Only "Sc_co_0" gets an Animator controller and the body-only loop; every other ID cycles
		// its own sprites. The two checks exclude each other, so each call starts exactly one
		// loop.
		if (clo_ID != "Sc_co_0") {
			MakeAnim_0 ();
		}
		if (clo_ID == "Sc_co_0") {
            CloImg.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + clo_ID);
			MakeAnim_0_body ();
		}
		Clo_cool = cool;
		Clo_cute = cute;
		Clo_pretty = pretty;
		Clo_sexy = sexy;

        // The other three stats are tested in a fixed order, and each non-"0" one overwrites
        // Type_2, so the last one in that order wins: with cool leading, cute 20 and sexy 5 shows
        // Sexy 5. If all three are "0", Type_2 shows the earlier SecondType. {0:n0} adds group
        // separators, e.g. "12,345".
        if(FirstType == "co"){
            Type_1.text = "Cool";
            Type_1_t.text = string.Format("{0:n0}",int.Parse(cool));
            if(cute != "0"){
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}",int.Parse(cute));
            }
            if(pretty != "0"){
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}",int.Parse(pretty));
            }
            if(sexy != "0"){
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}",int.Parse(sexy));
            }
            Type_2.text = SecondType;
        }
        if(FirstType == "ct"){
            Type_1.text = "Cute";
            Type_1_t.text = string.Format("{0:n0}",int.Parse(cute));
            if(cool != "0"){
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}",int.Parse(cool));
            }
            if(pretty != "0"){
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}",int.Parse(pretty));
            }
            if(sexy != "0"){
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}",int.Parse(sexy));
            }
            Type_2.text = SecondType;
        }
        if(FirstType == "p"){
            Type_1.text = "Pretty";
            Type_1_t.text = string.Format("{0:n0}",int.Parse(pretty));
            if(cute != "0"){
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}",int.Parse(cute));
            }
            if(cool != "0"){
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}",int.Parse(cool));
            }
            if(sexy != "0"){
                SecondType = "Sexy";
                Type_2_t.text = string.Format("{0:n0}",int.Parse(sexy));
            }
            Type_2.text = SecondType;
        }
        if(FirstType == "s"){
            Type_1.text = "Sexy";
            Type_1_t.text = string.Format("{0:n0}",int.Parse(sexy));
            if(cute != "0"){
                SecondType = "Cute";
                Type_2_t.text = string.Format("{0:n0}",int.Parse(cute));
            }
            if(pretty != "0"){
                SecondType = "Pretty";
                Type_2_t.text = string.Format("{0:n0}",int.Parse(pretty));
            }
            if(cool != "0"){
                SecondType = "Cool";
                Type_2_t.text = string.Format("{0:n0}",int.Parse(cool));
            }
            Type_2.text = SecondType;
        }
	}
	/// <summary>
	/// Step 0 of a cycle through _a, _b, _c, _b while Body alternates between clo_1 and clo_3. Each
	/// step schedules the next after 0.5 s, so a full cycle takes 2 s, and nothing in this class
	/// stops it.
	/// </summary>
	public void MakeAnim_0(){
        CloImg.transform.localRotation = new Quaternion (0, 0, 0, 0);
        CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + clo_ID + "_a") as Sprite;
		Body.sprite = Resources.Load<Sprite> ("schedule/camera_man_clo_1") as Sprite;
		Body.gameObject.transform.localRotation = new Quaternion (0, 0, 0, 0);
		Invoke ("MakeAnim_1", 0.5f);
	}
	public void MakeAnim_1(){
        CloImg.transform.localRotation = new Quaternion (0, 180, 0, 0);
        CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + clo_ID + "_b") as Sprite;
		Body.sprite = Resources.Load<Sprite> ("schedule/camera_man_clo_3") as Sprite;
		Body.gameObject.transform.localRotation = new Quaternion (0, 0, 0, 0);
		Invoke ("MakeAnim_2", 0.5f);
	}
	public void MakeAnim_2(){
        CloImg.transform.localRotation = new Quaternion (0, 0, 0, 0);
        CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + clo_ID + "_c") as Sprite;
		Body.sprite = Resources.Load<Sprite> ("schedule/camera_man_clo_1") as Sprite;
		Body.gameObject.transform.localRotation = new Quaternion (0, 0, 0, 0);
		Invoke ("MakeAnim_3", 0.5f);
	}
	public void MakeAnim_3(){
        CloImg.transform.localRotation = new Quaternion (0, 0, 0, 0);
        CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + clo_ID + "_b") as Sprite;
		Body.sprite = Resources.Load<Sprite> ("schedule/camera_man_clo_3") as Sprite;
		Body.gameObject.transform.localRotation = new Quaternion (0, 180, 0, 0);
		Invoke ("MakeAnim_0", 0.5f);
	}    
	/// <summary>
	/// Body-only version of the same 2 s cycle; CloImg is left to its Animator.
	/// </summary>
	public void MakeAnim_0_body(){
		Body.sprite = Resources.Load<Sprite> ("schedule/camera_man_clo_1") as Sprite;
		Body.gameObject.transform.localRotation = new Quaternion (0, 0, 0, 0);
		Invoke ("MakeAnim_1_body", 0.5f);
	}
	public void MakeAnim_1_body(){
		Body.sprite = Resources.Load<Sprite> ("schedule/camera_man_clo_3") as Sprite;
		Body.gameObject.transform.localRotation = new Quaternion (0, 0, 0, 0);
		Invoke ("MakeAnim_2_body", 0.5f);
	}
	public void MakeAnim_2_body(){
		Body.sprite = Resources.Load<Sprite> ("schedule/camera_man_clo_1") as Sprite;
		Body.gameObject.transform.localRotation = new Quaternion (0, 0, 0, 0);
		Invoke ("MakeAnim_3_body", 0.5f);
	}
	public void MakeAnim_3_body(){
		Body.sprite = Resources.Load<Sprite> ("schedule/camera_man_clo_3") as Sprite;
		Body.gameObject.transform.localRotation = new Quaternion (0, 180, 0, 0);
		Invoke ("MakeAnim_0_body", 0.5f);
	}
	public void SelectClo(){ //When clicking clothes thumbnail image
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		RealSelectClo ();
	}
	public void RealSelectClo(){
		Main_controll.GameOBJ_name = "Inven_SelectIdol_panel";
        // Resets the wearer index and the static AlreadyWearClo before the scan below sets them
        // again.
        WearingCloIdolN = null;

        Clo_Numbers = Clo_NameSp[2];
		cool = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_cool");
		cute = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_cute");
		pretty = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_pretty");
		sexy = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_sexy");
		clo_ID = PlayerPrefs.GetString ("SClo_N_" + Clo_Numbers + "_CloID");

		Clo_cool = cool;
		Clo_cute = cute;
		Clo_pretty = pretty;
		Clo_sexy = sexy;

		Inventory_member.AlreadyWearClo = false;
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

		// "Parent" uses "INVENTORY(Clone)" with the group's idol count, and "proParent" uses
		// "proINVENTORY" with NumofProduce. Any other parent name keeps the earlier _Inventory and
		// NumofNowIdol, and an unset _Inventory throws below.
		if(((Transform)gameObject.transform.parent).name == "Parent"){
			_Inventory = GameObject.Find ("INVENTORY(Clone)").GetComponent<Inventory> () as Inventory;
			Main_controll.GameOBJ_name = "Inven_SelectIdol_panel";
            NumofNowIdol = NumofIdols;
        }
        if(((Transform)gameObject.transform.parent).name == "proParent"){
			_Inventory = GameObject.Find ("proINVENTORY").GetComponent<Inventory> () as Inventory;
			Main_controll.GameOBJ_name = "pro_Inven_SelectIdol_panel";
            _ProducingIdol_controll = GameObject.Find ("PRODUCING(Clone)").GetComponent<ProducingIdol_controll> () as ProducingIdol_controll;
            NumofNowIdol = ProducingIdol_controll.NumofProduce;
		}

		_Inventory.Inven_SelectIdol_Panel.SetActive (true);
		_Inventory.SetResetBtnText ();
		Inventory.SelectedSpClo_ID = clo_ID;

		// Slot i is checked against the same index in the context's idol-number list. A match gets
		// Check_sp[1] and the red line, and other slots get BasicCheckBox. With several matches,
		// WearingCloIdolN ends as the last matching index.
		for (int i = 0; i < NumofNowIdol; i++) {
			if(((Transform)gameObject.transform.parent).name == "Parent"){
				MemberCloNum = PlayerPrefs.GetString ("IdolSpClo" + setIdolsinOffice.Idol_Numbers [i]);
			}
			if(((Transform)gameObject.transform.parent).name == "proParent"){
				MemberCloNum = PlayerPrefs.GetString ("IdolSpClo" + _ProducingIdol_controll.ProduceIdolNumbers [i]);
			}
			if(clo_ID == MemberCloNum){
				_Inventory.InvenIdols [i].GetComponent<Inventory_member> ().Check.sprite = _Inventory.InvenIdols [i].GetComponent<Inventory_member> ().Check_sp [1];
				_Inventory.InvenIdols [i].GetComponent<Inventory_member> ().RedLine.SetActive (true);
				Inventory_member.AlreadyWearClo = true;
				WearingCloIdolN = i.ToString ();
			}else{
				_Inventory.InvenIdols [i].GetComponent<Inventory_member> ().BasicCheckBox ();
			}
		}
	}
}
