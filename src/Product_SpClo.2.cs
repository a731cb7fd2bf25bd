/*
 * Fills a clothing item's stat panel and runs a looping sprite animation for it. Start finds the
 * item number in one of two ways: on a result bar it uses a shared result index through FindData,
 * and anywhere else it reads it from the parent object's name through a shop list. The SetData
 * methods read base stats from MainPlayerprefs arrays or saved values from PlayerPrefs. They rank
 * the four stats and write a top stat and a second stat into the text fields. The animation
 * reschedules itself with Invoke every 0.5 seconds until CancelInvoke, and all methods share
 * clo_num, clo_ID, the four stat fields and Type_list.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Product_SpClo : MonoBehaviour {

	// Use this for initialization
	void Start () {

		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();	
		// On the result bar the index comes from Sangin_Item_Box.ResultClo_N through FindData; any
		// other parent supplies it through its own name.
		if (this.gameObject.transform.parent.name == "top_bar_result") {
			FindData ();
		} else {
			// The parent's name needs at least three '/'-separated parts with an integer third
			// part, e.g. "a/b/2" gives A3 = 2, and then RandomShop.RanCloN[2] is parsed as the
			// item number; int.Parse throws on a non-numeric part.
			Name = transform.parent.name.Split ('/');
			int A3 = int.Parse (Name[2]);

			clo_num = int.Parse (RandomShop.RanCloN [A3]);

			SetData_Basic ();
		}
	}
	public void FindData() {
		// A match happens only when ResultClo_N lies between 0 and NumOfAllClo - 1, and then
		// clo_num equals it; otherwise clo_num ends at NumOfAllClo and nothing is shown.
		for (clo_num = 0; clo_num < MainPlayerprefs.NumOfAllClo; clo_num++) {
			if (clo_num == Sangin_Item_Box.ResultClo_N) {

				if (RandomShop.GotoResultSClo == true) {
					SetData_Basic ();
				}
				if (RandomShop.GotoResultSClo == false) {

					// NewResult shows the gain at once and the saved totals 2 seconds later;
					// ChangeData must follow SetData, because SetData's CancelInvoke would drop a
					// SetPlusData call queued earlier.
					if (this.gameObject.name == "NewResult") {
						SetData ();
						ChangeData ();
					}
					// Product first shows base stats and starts the animation, then after 4
					// seconds SetData cancels that loop and shows the gain.
					if (this.gameObject.name == "Product") {

						SetData_Basic ();
						InvokeSetDATA ();
					}
				}
				return;
			}
		}
	}

	public void SetData_Basic() {
	
		clo_ID = PlayerPrefs.GetString ("SClo_N_" + clo_num + "_CloID");

		// Only "Sc_co_0" drives the clothing image with an Animator controller; every other ID
		// swaps sprites step by step in MakeAnim_0 to MakeAnim_3.
		if (clo_ID != "Sc_co_0") {
			MakeAnim_0 ();
		}


		if (clo_ID == "Sc_co_0") {
			CloImg.GetComponent<Animator>().runtimeAnimatorController =Resources.Load ("Character/Idols/Sp_Clo/Anim/" + clo_ID) as RuntimeAnimatorController;

			MakeAnim_0_body ();
		}


		// Base stats come from MainPlayerprefs arrays indexed by clo_num, so clo_num must be below
		// their length.
		cool_i = MainPlayerprefs.BSAD_cool [clo_num];
		cute_i = MainPlayerprefs.BSAD_cute [clo_num];
		pretty_i = MainPlayerprefs.BSAD_pretty [clo_num];
		sexy_i = MainPlayerprefs.BSAD_sexy [clo_num];

				Type_list.Add (cool_i);
		Type_list.Add (cute_i);
		Type_list.Add (pretty_i);
		Type_list.Add (sexy_i);

		// Sort then Reverse gives descending order, so Type_list[0] is the largest value; the list
		// is not cleared here, so it also holds values added by earlier calls.
		Type_list.Sort ();
		Type_list.Reverse ();

				// The four blocks are not exclusive: on a tie every matching block runs and the
				// later one wins, e.g. cool = cute = 50 leaves Type_1 as "Cute".
				if (Type_list [0] == cool_i) {
						Type_1.text = "Cool";
				Type_1_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_cool [clo_num]);

				// The second stat is not the runner-up: each nonzero stat overwrites SecondType in
				// turn, so the last nonzero one checked wins, e.g. cute 5, pretty 0, sexy 3 gives
				// "Sexy" with 3; if all three are zero, SecondType and Type_2_t keep earlier
				// values.
				if (MainPlayerprefs.BSAD_cute [clo_num] != 0) {
					SecondType = "Cute";
					Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_cute [clo_num]);
				}
				
				if (MainPlayerprefs.BSAD_pretty [clo_num] != 0) {
					SecondType = "Pretty";
					Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_pretty [clo_num]);
				}
				
				if (MainPlayerprefs.BSAD_sexy [clo_num] != 0) {
					SecondType = "Sexy";
					Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_sexy [clo_num]);
				}
				Type_2.text = SecondType;

				}

				if (Type_list [0] == cute_i) {
					Type_1.text = "Cute";
				Type_1_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_cute [clo_num]);

				if (MainPlayerprefs.BSAD_cool [clo_num] != 0) {
					SecondType = "Cool";
					Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_cool [clo_num]);
				}
				
				if (MainPlayerprefs.BSAD_pretty [clo_num] != 0) {
					SecondType = "Pretty";
					Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_pretty [clo_num]);
				}
				
				if (MainPlayerprefs.BSAD_sexy [clo_num] != 0) {
					SecondType = "Sexy";
					Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_sexy [clo_num]);
				}
				Type_2.text = SecondType;

				}

				if (Type_list [0] == pretty_i) {
					Type_1.text = "Pretty";
				Type_1_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_pretty [clo_num]);

				if (MainPlayerprefs.BSAD_cute [clo_num] != 0) {
					SecondType = "Cute";
					Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_cute [clo_num]);
				}

				if (MainPlayerprefs.BSAD_cool [clo_num] != 0) {
					SecondType = "Cool";
					Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_cool [clo_num]);
				}
				
				if (MainPlayerprefs.BSAD_sexy [clo_num] != 0) {
					SecondType = "Sexy";
					Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_sexy [clo_num]);
				}
				Type_2.text = SecondType;

				}

				// Cool is checked last here, so any nonzero cool becomes the second stat.
				if (Type_list [0] == sexy_i) {
					Type_1.text = "Sexy";
				Type_1_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_sexy [clo_num]);

				if (MainPlayerprefs.BSAD_cute [clo_num] != 0) {
					SecondType = "Cute";
					Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_cute [clo_num]);
				}

				if (MainPlayerprefs.BSAD_pretty [clo_num] != 0) {
					SecondType = "Pretty";
					Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_pretty [clo_num]);
				}
				
				if (MainPlayerprefs.BSAD_cool [clo_num] != 0) {
					SecondType = "Cool";
					Type_2_t.text = string.Format ("{0:n0}", MainPlayerprefs.BSAD_cool [clo_num]);
				}

				Type_2.text = SecondType;

				}

	}

	public void InvokeSetDATA() {

		// Invoke takes the method name as a string, so renaming SetData breaks this call without a
		// compile error.
		Invoke ("SetData", 4f);
	}

	public void SetData() {

		clo_ID = PlayerPrefs.GetString ("SClo_N_" + clo_num + "_CloID");
		// Stops the loop that SetData_Basic started, so one loop runs.
		CancelInvoke ();

		// The CancelInvoke above clears every pending Invoke on this component, including both
		// animation chains, before one is restarted here.
		if (clo_ID != "Sc_co_0") {
			MakeAnim_0 ();
		}
		if (clo_ID == "Sc_co_0") {
			CloImg.GetComponent<Animator>().runtimeAnimatorController =Resources.Load ("Character/Idols/Sp_Clo/Anim/" + clo_ID) as RuntimeAnimatorController;

			MakeAnim_0_body ();
		}



		// Saved values are stored as strings, and int.Parse throws if a key holds no number.
		int a = int.Parse (PlayerPrefs.GetString ("SClo_N_" + clo_num + "_cool"));
		int b = int.Parse (PlayerPrefs.GetString ("SClo_N_" + clo_num + "_cute"));
		int d = int.Parse (PlayerPrefs.GetString ("SClo_N_" + clo_num + "_pretty"));
		int e = int.Parse (PlayerPrefs.GetString ("SClo_N_" + clo_num + "_sexy"));

				// Each stat shows its gain over base when it changed and otherwise the base
				// itself: base 100 with saved 130 gives 30, saved 100 gives 100, and saved 90
				// gives -10.
				if (a != MainPlayerprefs.BSAD_cool [clo_num]) {
						cool_i = a - MainPlayerprefs.BSAD_cool [clo_num];
				} else {
						cool_i = MainPlayerprefs.BSAD_cool [clo_num];
				}

				if (b != MainPlayerprefs.BSAD_cute [clo_num]) {
						cute_i = b - MainPlayerprefs.BSAD_cute [clo_num];
				} else {
						cute_i = MainPlayerprefs.BSAD_cute [clo_num];
				}

				if (d != MainPlayerprefs.BSAD_pretty [clo_num]) {
						pretty_i = d - MainPlayerprefs.BSAD_pretty [clo_num];
				} else {
						pretty_i = MainPlayerprefs.BSAD_pretty [clo_num];
				}

				if (e != MainPlayerprefs.BSAD_sexy [clo_num]) {
						sexy_i = e - MainPlayerprefs.BSAD_sexy [clo_num];
				} else {
						sexy_i = MainPlayerprefs.BSAD_sexy [clo_num];
				}

		// Clearing first leaves Type_list with just these four values, so the ranking reflects
		// only the gains.
		Type_list.Clear ();
		Type_list.Add (cool_i);
		Type_list.Add (cute_i);
		Type_list.Add (pretty_i);
		Type_list.Add (sexy_i);

		Type_list.Sort ();
		Type_list.Reverse ();

		if (Type_list [0] == cool_i) {
			Type_1.text = "Cool";
			Type_1_t.text = string.Format ("{0:n0}", cool_i);

			if (cute_i != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format ("{0:n0}", cute_i);
			}
			
			if (pretty_i != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format ("{0:n0}", pretty_i);
			}
			
			if (sexy_i != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format ("{0:n0}", sexy_i);
			}
			Type_2.text = SecondType;
			
		}

		if (Type_list [0] == cute_i) {
			Type_1.text = "Cute";
			Type_1_t.text = string.Format ("{0:n0}", cute_i );
			
			if (cool_i != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format ("{0:n0}", cool_i );
			}
			
			if (pretty_i != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format ("{0:n0}", pretty_i );
			}
			
			if (sexy_i != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format ("{0:n0}", sexy_i );
			}
			Type_2.text = SecondType;
			
		}
		
		if (Type_list [0] == pretty_i) {
			Type_1.text = "Pretty";
			Type_1_t.text = string.Format ("{0:n0}", pretty_i );
			
			if (cute_i != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format ("{0:n0}", cute_i );
			}
			
			if (cool_i != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format ("{0:n0}", cool_i );
			}
			
			if (sexy_i != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format ("{0:n0}", sexy_i );
			}
			Type_2.text = SecondType;
			
		}
		
		if (Type_list [0] == sexy_i) {
			Type_1.text = "Sexy";
			Type_1_t.text = string.Format ("{0:n0}", sexy_i );
			
			if (cute_i != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format ("{0:n0}", cute_i );
			}
			
			if (pretty_i != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format ("{0:n0}", pretty_i );
			}
			
			if (cool_i != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format ("{0:n0}", cool_i );
			}
			Type_2.text = SecondType;
		}
	}

	public void ChangeData() {
		// The 2-second delay keeps the gains from SetData visible before the totals replace them.
		Invoke ("SetPlusData", 2f);
	}

	public void SetPlusData() {
		// Shows saved totals directly, without subtracting base; Type_list is not cleared here, so
		// after SetData it also holds the four gain values when ranked.
		int a = int.Parse (PlayerPrefs.GetString ("SClo_N_" + clo_num + "_cool"));
		int b = int.Parse (PlayerPrefs.GetString ("SClo_N_" + clo_num + "_cute"));
		int d = int.Parse (PlayerPrefs.GetString ("SClo_N_" + clo_num + "_pretty"));
		int e = int.Parse (PlayerPrefs.GetString ("SClo_N_" + clo_num + "_sexy"));

		cool_i = a;
		cute_i = b;
		pretty_i = d;
		sexy_i = e;

		Type_list.Add (cool_i);
		Type_list.Add (cute_i);
		Type_list.Add (pretty_i);
		Type_list.Add (sexy_i);

		Type_list.Sort ();
		Type_list.Reverse ();

		if (Type_list [0] == cool_i) {
			Type_1.text = "Cool";
			Type_1_t.text = string.Format ("{0:n0}", cool_i);

			if (cute_i != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format ("{0:n0}", cute_i);
			}
			
			if (pretty_i != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format ("{0:n0}", pretty_i);
			}
			
			if (sexy_i != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format ("{0:n0}", sexy_i);
			}
			Type_2.text = SecondType;
			
		}
		
		if (Type_list [0] == cute_i) {
			Type_1.text = "Cute";
			Type_1_t.text = string.Format ("{0:n0}", cute_i );

			if (cool_i != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format ("{0:n0}", cool_i );
			}
			
			if (pretty_i != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format ("{0:n0}", pretty_i );
			}
			
			if (sexy_i != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format ("{0:n0}", sexy_i );
			}
			Type_2.text = SecondType;
			
		}
		
		if (Type_list [0] == pretty_i) {
			Type_1.text = "Pretty";
			Type_1_t.text = string.Format ("{0:n0}", pretty_i );

			if (cute_i != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format ("{0:n0}", cute_i );
			}
			
			if (cool_i != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format ("{0:n0}", cool_i );
			}
			
			if (sexy_i != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format ("{0:n0}", sexy_i );
			}
			Type_2.text = SecondType;
			
		}
		
		if (Type_list [0] == sexy_i) {
			Type_1.text = "Sexy";
			Type_1_t.text = string.Format ("{0:n0}", sexy_i );
			
			if (cute_i != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format ("{0:n0}", cute_i );
			}
			
			if (pretty_i != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format ("{0:n0}", pretty_i );
			}
			
			if (cool_i != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format ("{0:n0}", cool_i );
			}
			Type_2.text = SecondType;
		}
		
	}

	public void MakeAnim_0() {
		
		// The quaternions are built from raw x, y, z, w components, not Euler angles.
		CloImg.transform.localRotation = new Quaternion (0, 0, 0, 0);
		CloImg.GetComponent<Image> ().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/"+clo_ID+"_a");
		
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_1");
		
		Body.gameObject.transform.localRotation = new Quaternion (0, 0, 0, 0);
		// Each step schedules the next after 0.5 seconds and MakeAnim_3 schedules MakeAnim_0, so
		// the clothing cycles _a, _b, _c, _b every 2 seconds until CancelInvoke.
		Invoke ("MakeAnim_1", 0.5f);
	}

	public void MakeAnim_1() {
		
		CloImg.transform.localRotation = new Quaternion (0, 180, 0, 0);
		CloImg.GetComponent<Image> ().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/"+clo_ID+"_b");
		
		
		// Body alternates camera_man_clo_1 and camera_man_clo_3 in step with the clothing frames.
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_3");
		Body.gameObject.transform.localRotation = new Quaternion (0, 0, 0, 0);
		Invoke ("MakeAnim_2", 0.5f);
	}

	public void MakeAnim_2() {
		
		CloImg.transform.localRotation = new Quaternion (0, 0, 0, 0);
		CloImg.GetComponent<Image> ().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/"+clo_ID+"_c");
		
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_1");
		
		Body.gameObject.transform.localRotation = new Quaternion (0, 0, 0, 0);
		Invoke ("MakeAnim_3", 0.5f);
	}

	public void MakeAnim_3() {
		CloImg.transform.localRotation = new Quaternion (0, 0, 0, 0);
		CloImg.GetComponent<Image> ().sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/"+clo_ID+"_b");
		
		
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_3");
		
		// Only this last step sets a y component on Body's rotation; MakeAnim_0 sets it back to
		// all zeros.
		Body.gameObject.transform.localRotation = new Quaternion (0, 180, 0, 0);
		Invoke ("MakeAnim_0", 0.5f);
	}

	/// <summary>
	/// Body-only loop used with the Animator-driven ID: same 0.5-second timing and Body sprites as
	/// MakeAnim_0 to MakeAnim_3, while the clothing image is left to its Animator.
	/// </summary>
	public void MakeAnim_0_body() {
		
		
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_1");
		
		Body.gameObject.transform.localRotation = new Quaternion (0, 0, 0, 0);
		Invoke ("MakeAnim_1_body", 0.5f);
	}
	
	public void MakeAnim_1_body() {
		
		
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_3");
		Body.gameObject.transform.localRotation = new Quaternion (0, 0, 0, 0);
		Invoke ("MakeAnim_2_body", 0.5f);
	}
	
	public void MakeAnim_2_body() {
		
		
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_1");
		
		Body.gameObject.transform.localRotation = new Quaternion (0, 0, 0, 0);
		Invoke ("MakeAnim_3_body", 0.5f);
	}
	
	public void MakeAnim_3_body() {
		
		
		Body.sprite = Resources.Load<Sprite>("schedule/camera_man_clo_3");
		
		Body.gameObject.transform.localRotation = new Quaternion (0, 180, 0, 0);
		// Like MakeAnim_3, this restarts the chain, so the loop runs until CancelInvoke.
		Invoke ("MakeAnim_0_body", 0.5f);
	}

}
