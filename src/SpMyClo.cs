/*
 * Drives one special-outfit entry in a Unity UI list. On Start it takes the outfit's slot number
 * from the third '/'-separated part of the GameObject name, reads the outfit's four stat strings
 * and ID from PlayerPrefs, and fills two labels with the top stat and one other nonzero stat. A
 * 0.5-second Invoke chain then loops the outfit and body sprites. Clicking calls SelectClo, which
 * routes on the parent object's name: under "pdu_dressroom_sc" it writes into pdu_dressroom's
 * static arrays, otherwise it opens an inventory idol picker. The static fields are shared, so
 * whichever entry wrote them last sets their values.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SpMyClo : MonoBehaviour {
	public Text Type_1;
	public Text Type_2;
	public Text Type_1_t;
	public Text Type_2_t;
	public GameObject CloImg;

	/// <summary>
	/// Parts of this object's name split on '/'; index 2 is the slot number, so a name with fewer
	/// than three parts makes Start throw.
	/// </summary>
	string[] Clo_NameSp;
	public static string Clo_Numbers;
	Inventory _Inventory;
	public GameObject Check;

	pdu_dressroom _pdu_dressroom;
	pdu_Inventory _pdu_Inventory;

	public static string Clo_cool;
	public static string Clo_cute;
	public static string Clo_pretty;
	public static string Clo_sexy;

	string cool;
	string cute;
	string pretty;
	string sexy;
	char sp = '/';
	string clo_ID;

	string FirstType;
	string SecondType;
	/// <summary>
	/// After FindImg this holds the four stats in descending order, so Type[0] is the highest.
	/// </summary>
	public List<int> Type = new List<int>();

	public Image Body;

	void Start() {
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

		
		Clo_NameSp = name.Split(sp);
		Clo_Numbers = Clo_NameSp[2];
		// The dressroom references are only looked up here, and SelectPdu depends on them, so that
		// path works only for entries under "pdu_dressroom_sc".
		if(transform.parent.name == "pdu_dressroom_sc") {
			_pdu_dressroom = GameObject.Find("pdu_dressroom").GetComponent<pdu_dressroom>();
			_pdu_Inventory = GameObject.Find("pdu_dressroom").GetComponent<pdu_Inventory>();
		}
		FindImg();
	}


	/// <summary>
	/// PlayerPrefs.GetString returns "" for a missing key, and int.Parse("") throws a
	/// FormatException, so all four stat keys must exist for this slot.
	/// </summary>
	public void FindImg() {
		cool = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_cool");
		cute = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_cute");
		pretty = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_pretty");
		sexy = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_sexy");

		Type.Add(int.Parse(cool));
		Type.Add(int.Parse(cute));
		Type.Add(int.Parse(pretty));
		Type.Add(int.Parse(sexy));
		
		// Sort then Reverse gives descending order; for example cool 30, cute 0, pretty 50, sexy
		// 10 gives [50,30,10,0], and Type[0]=50 matches pretty, so FirstType is "p".
		Type.Sort();
		Type.Reverse();
		// These are separate ifs, not else-ifs, so on a tie the later check wins: sexy beats
		// pretty, pretty beats cute, and cute beats cool.
		if(Type[0] == int.Parse(cool)) {
			FirstType = "co";
		} if(Type[0] == int.Parse(cute)) {
			FirstType = "ct";
		} if(Type[0] == int.Parse(pretty)) {
			FirstType = "p";
		} if(Type[0] == int.Parse(sexy)) {
			FirstType = "s";
		}
		
		
		clo_ID = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_CloID");
		SetData();
		SetCheck();
	}

	/// <summary>
	/// Shows the check mark if any member of the current group has this outfit's ID stored under
	/// "IdolSpClo" plus their member number, stopping at the first match.
	/// </summary>
	public void SetCheck() {
		Check.SetActive(false);

		int NumofNowIdol = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

		for(int z = 0; z < NumofNowIdol; z++) {
			string member_num = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + z);
			string member_clo_num = PlayerPrefs.GetString("IdolSpClo" + member_num);
			if(member_clo_num == clo_ID) {
				Check.SetActive(true);
				return;
			}
		}
	}



	

	public void SetData() {
		// "Sc_co_0" gets an Animator controller and only the body loop; every other ID swaps its
		// _a/_b/_c sprites through the MakeAnim_0 chain.
		if(clo_ID != "Sc_co_0") {
			MakeAnim_0();
		} if(clo_ID == "Sc_co_0") {
			CloImg.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Idols/Sp_Clo/Anim/" + clo_ID) as RuntimeAnimatorController;

			MakeAnim_0_body();
		}

		



		Clo_cool = cool;
		Clo_cute = cute;
		Clo_pretty = pretty;
		Clo_sexy = sexy;

		// Within each branch the second label takes the last nonzero stat in check order. For
		// FirstType "co" with cute "20" and sexy "5", it ends as Sexy 5. If all other stats are
		// "0", SecondType keeps its earlier value (null at first) and Type_2_t is left as it was.
		// The test is a string compare against "0", so "00" counts as nonzero.
		if(FirstType == "co") {
			Type_1.text = "Cool";
			Type_1_t.text = string.Format("{0:n0}", int.Parse(cool));
				if(cute != "0") {
					SecondType = "Cute";
					Type_2_t.text = string.Format("{0:n0}", int.Parse(cute));
				} if(pretty != "0") {
					SecondType = "Pretty";
					Type_2_t.text = string.Format("{0:n0}", int.Parse(pretty));
				} if(sexy != "0") {
					SecondType = "Sexy";
					Type_2_t.text = string.Format("{0:n0}", int.Parse(sexy));
				}
			Type_2.text = SecondType;
		} if(FirstType == "ct") {
			Type_1.text = "Cute";
			Type_1_t.text = string.Format("{0:n0}", int.Parse(cute));
				if(cool != "0") {
					SecondType = "Cool";
					Type_2_t.text = string.Format("{0:n0}", int.Parse(cool));
				} if(pretty != "0") {
					SecondType = "Pretty";
					Type_2_t.text = string.Format("{0:n0}", int.Parse(pretty));
				} if(sexy != "0") {
					SecondType = "Sexy";
					Type_2_t.text = string.Format("{0:n0}", int.Parse(sexy));
				}
			Type_2.text = SecondType;
		} if(FirstType == "p") {
			Type_1.text = "Pretty";
			Type_1_t.text = string.Format("{0:n0}", int.Parse(pretty));
				if(cute != "0") {
					SecondType = "Cute";
					Type_2_t.text = string.Format("{0:n0}", int.Parse(cute));
				} if(cool != "0") {
					SecondType = "Cool";
					Type_2_t.text = string.Format("{0:n0}", int.Parse(cool));
				} if(sexy != "0") {
					SecondType = "Sexy";
					Type_2_t.text = string.Format("{0:n0}", int.Parse(sexy));
				}
			Type_2.text = SecondType;
		} if(FirstType == "s") {
			Type_1.text = "Sexy";
			Type_1_t.text = string.Format("{0:n0}", int.Parse(sexy));
				if(cute != "0") {
					SecondType = "Cute";
					Type_2_t.text = string.Format("{0:n0}", int.Parse(cute));
				} if(pretty != "0") {
					SecondType = "Pretty";
					Type_2_t.text = string.Format("{0:n0}", int.Parse(pretty));
				} if(cool != "0") {
					SecondType = "Cool";
					Type_2_t.text = string.Format("{0:n0}", int.Parse(cool));
				}
			Type_2.text = SecondType;
		}
	}


	/// <summary>
	/// Step 0 of a four-step loop: sprites a, b, c, b, each held 0.5 s. Step 1 sets the (0,180,0,0)
	/// rotation on CloImg and step 3 sets it on Body. Invoke finds the next step by its method
	/// name, so renaming a step breaks the chain.
	/// </summary>
	public void MakeAnim_0() {
		CloImg.transform.localRotation = new Quaternion(0, 0, 0, 0);
		CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + clo_ID + "_a");
	
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_1");
		Body.gameObject.transform.localRotation = new Quaternion(0, 0, 0, 0);
		Invoke("MakeAnim_1", .5f);
	}

	public void MakeAnim_1() {
		CloImg.transform.localRotation = new Quaternion(0, 180, 0, 0);
		CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + clo_ID + "_b");

		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_3");
		Body.gameObject.transform.localRotation = new Quaternion(0, 0, 0, 0);
		Invoke("MakeAnim_2", .5f);
	}

	public void MakeAnim_2() {
		CloImg.transform.localRotation = new Quaternion(0, 0, 0, 0);
		CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + clo_ID + "_c");
	
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_1");
		Body.gameObject.transform.localRotation = new Quaternion(0, 0, 0, 0);
		Invoke("MakeAnim_3", .5f);
	}

	public void MakeAnim_3() {
		CloImg.transform.localRotation = new Quaternion(0, 0, 0, 0);
		CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + clo_ID + "_b");

		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_3");
		Body.gameObject.transform.localRotation = new Quaternion(0, 180, 0, 0);
		Invoke("MakeAnim_0", .5f);
	}


	/// <summary>
	/// Body-only version of the same loop for the animator-driven outfit, switching between
	/// camera_man_clo_1 and camera_man_clo_3.
	/// </summary>
	public void MakeAnim_0_body() {
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_1");
		Body.gameObject.transform.localRotation = new Quaternion(0, 0, 0, 0);
		Invoke("MakeAnim_1_body", .5f);
	}

	public void MakeAnim_1_body() {
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_3");
		Body.gameObject.transform.localRotation = new Quaternion(0, 0, 0, 0);
		Invoke("MakeAnim_2_body", .5f);
	}

	public void MakeAnim_2_body() {
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_1");
		Body.gameObject.transform.localRotation = new Quaternion(0, 0, 0, 0);
		Invoke("MakeAnim_3_body", .5f);
	}

	public void MakeAnim_3_body() {
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_3");
		Body.gameObject.transform.localRotation = new Quaternion(0, 180, 0, 0);
		Invoke("MakeAnim_0_body", .5f);
	}

	



	/// <summary>
	/// The two parent-name tests exclude each other, so each click runs exactly one path.
	/// </summary>
	public void SelectClo() {
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		
		if(transform.parent.name != "pdu_dressroom_sc") {
			RealSelectClo();
		}

		if(transform.parent.name == "pdu_dressroom_sc") {
			SelectPdu();
		}
	}

	/// <summary>
	/// Copies this entry's stats into the static arrays at SelectedPdu_N. It uses the
	/// cool/cute/pretty/sexy strings that FindImg loaded, and it calls SetData before the SpCloID
	/// entry is updated.
	/// </summary>
	public void SelectPdu() {
		pdu_dressroom.spClo_Cool_p[pdu_dressroom.SelectedPdu_N] = int.Parse(cool);
		pdu_dressroom.spClo_Cute_p[pdu_dressroom.SelectedPdu_N] = int.Parse(cute);
		pdu_dressroom.spClo_Pretty_p[pdu_dressroom.SelectedPdu_N] = int.Parse(pretty);
		pdu_dressroom.spClo_Sexy_p[pdu_dressroom.SelectedPdu_N] = int.Parse(sexy);

		_pdu_dressroom.SetData();

		pdu_dressroom.SpCloID[pdu_dressroom.SelectedPdu_N] = clo_ID;

		// An empty ID turns the animator off and shows the transparent sprite, which clears that
		// slot's outfit.
		if(clo_ID.Length > 0) {
			if(clo_ID == "Sc_co_0") {
				_pdu_dressroom.SpClo[pdu_dressroom.SelectedPdu_N].GetComponent<Animator>().enabled = true;
				_pdu_dressroom.SpClo[pdu_dressroom.SelectedPdu_N].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Idols/Sp_Clo/Anim/" + clo_ID) as RuntimeAnimatorController;
			} else {
				_pdu_dressroom.SpClo[pdu_dressroom.SelectedPdu_N].GetComponent<Animator>().enabled = false;
				_pdu_dressroom.SpClo[pdu_dressroom.SelectedPdu_N].sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + clo_ID + "_a");
			}
		} else {
			_pdu_dressroom.SpClo[pdu_dressroom.SelectedPdu_N].GetComponent<Animator>().enabled = false;
			_pdu_dressroom.SpClo[pdu_dressroom.SelectedPdu_N].sprite = Resources.Load<Sprite>("Character/Transperant");
		}
	}


	ProducingIdol_controll _ProducingIdol_controll;
	int NumofNowIdol;
	string MemberCloNum;
	/// <summary>
	/// Index, as a string, of the listed idol already wearing this outfit, or null if none; it is
	/// reset at the start of each RealSelectClo.
	/// </summary>
	public static string WearingCloIdolN;

	/// <summary>
	/// Reads the stats and ID from PlayerPrefs again and takes Clo_Numbers from this entry's own
	/// name, because another entry's Start may have overwritten the shared static.
	/// </summary>
	public void RealSelectClo() {
		Main_controll.GameOBJ_name = "Inven_SelectIdol_panel";
		WearingCloIdolN = null;

		Clo_Numbers = Clo_NameSp[2];
		cool = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_cool");
		cute = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_cute");
		pretty = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_pretty");
		sexy = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_sexy");

		clo_ID = PlayerPrefs.GetString("SClo_N_" + Clo_Numbers + "_CloID");

		Clo_cool = cool;
		Clo_cute = cute;
		Clo_pretty = pretty;
		Clo_sexy = sexy;


		Inventory_member.AlreadyWearClo = false;

		int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

		// "Parent" uses the office inventory and the current group's size; "proParent" uses the
		// producing inventory and NumofProduce as the number of idols to scan.
		if(gameObject.transform.parent.name == "Parent") {
			_Inventory = GameObject.Find("INVENTORY(Clone)").GetComponent<Inventory>();
			Main_controll.GameOBJ_name = "Inven_SelectIdol_panel";
			NumofNowIdol = NumofIdols;
		} if(gameObject.transform.parent.name == "proParent") {
			_Inventory = GameObject.Find("proINVENTORY").GetComponent<Inventory>();
			Main_controll.GameOBJ_name = "pro_Inven_SelectIdol_panel";
			_ProducingIdol_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<ProducingIdol_controll>();
			NumofNowIdol = ProducingIdol_controll.NumofProduce;
		}

		_Inventory.Inven_SelectIdol_Panel.SetActive(true);
		_Inventory.SetResetBtnText();

		Inventory.SelectedSpClo_ID = clo_ID;

		
		// InvenIdols and the matching number array must each hold at least NumofNowIdol entries. A
		// match sets check sprite 1, shows the red line and raises AlreadyWearClo, while a
		// non-match resets the box. If several idols match, WearingCloIdolN ends up as the last
		// matching index.
		for(int i = 0; i < NumofNowIdol; i++) {
			if(gameObject.transform.parent.name == "Parent") {
				MemberCloNum = PlayerPrefs.GetString("IdolSpClo" + setIdolsinOffice.Idol_Numbers[i]);
			} if(gameObject.transform.parent.name == "proParent") {
				MemberCloNum = PlayerPrefs.GetString("IdolSpClo" + _ProducingIdol_controll.ProduceIdolNumbers[i]);
			}

			if(clo_ID == MemberCloNum) {
				_Inventory.InvenIdols[i].GetComponent<Inventory_member>().Check.sprite = _Inventory.InvenIdols[i].GetComponent<Inventory_member>().Check_sp[1];
				_Inventory.InvenIdols[i].GetComponent<Inventory_member>().RedLine.SetActive(true);
				Inventory_member.AlreadyWearClo = true;
				WearingCloIdolN = i.ToString();

			} else {
				_Inventory.InvenIdols[i].GetComponent<Inventory_member>().BasicCheckBox();
			}
		}
	}
}
