/*
 * Shows one special hair on a UI card: its hair and head sprites, and two stat types out of cool,
 * cute, pretty and sexy, with their values. Start picks the hair index either from a shop slot
 * encoded in the parent's name or, under the result bar, from the result hair index. One of three
 * display methods then fills the labels: SetData_Basic uses the base stat tables, SetData measures
 * saved stats against those bases, and SetPlusData uses the saved totals. Some paths chain these
 * with delayed Invoke calls, so the labels change a few seconds after they first appear.
 * SetData_Basic and SetData also start a self-rescheduling sprite loop that switches frames every
 * half second.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Product_SpHair : MonoBehaviour {


	//스페샬 헤어
	public Image Hair_Img, Head_Img;
	/// <summary>
	/// Type_1 and Type_2 show the names of the leading type and the second type.
	/// </summary>
	public Text Type_1, Type_2;
	/// <summary>
	/// Show the values for Type_1 and Type_2, formatted by "{0:n0}" with group separators and no
	/// decimals.
	/// </summary>
	public Text Type_1_t, Type_2_t;
	/// <summary>
	/// Pieces of the parent object's name split on '/'; only the third piece is read, as a shop
	/// slot index.
	/// </summary>
	string[] Name;
	/// <summary>
	/// Resource name for this hair, read from PlayerPrefs and appended to every sprite and animator
	/// path.
	/// </summary>
	string hair_ID;
	/// <summary>
	/// Index into the MainPlayerprefs.BSHD_* stat arrays and part of every SHair_N_ PlayerPrefs key
	/// read here.
	/// </summary>
	int hair_num;

	/// <summary>
	/// A field, so if no other stat is non-zero the previous name stays and is written to Type_2
	/// again.
	/// </summary>
	string SecondType;
	int cool_i, cute_i, pretty_i, sexy_i;
	/// <summary>
	/// Reused scratch list, sorted descending only so that its first element is the largest of the
	/// four stats.
	/// </summary>
	List<int> Type_list = new List<int>();

	/// <summary>
	/// Reloads the language setting and reapplies the text processing before the card is filled.
	/// </summary>
	public void Start(){
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll> ().CustomProcess_2();

		if (gameObject.transform.parent.name == "top_bar_result") {
			FindData ();
		} else {
			// A parent named "a/b/2" gives shop index 2, and hair_num becomes
			// RandomShop.RanHairN[2] parsed as an integer; int.Parse throws on non-numeric text,
			// and a name with fewer than three pieces throws an index error.
			Name = transform.parent.name.Split ('/');
			int shopIndex = int.Parse (Name [2]);
			hair_num = int.Parse (RandomShop.RanHairN [shopIndex]);

			SetData_Basic ();
		}
	}

	/// <summary>
	/// Linear scan that stops with hair_num equal to Sangin_Item_Box.ResultHair_N; if that value is
	/// negative or not below NumOfAllHair, nothing is shown and hair_num ends at NumOfAllHair.
	/// </summary>
	public void FindData(){
		hair_num = 0;
		while (hair_num < MainPlayerprefs.NumOfAllHair) {
			if (hair_num == Sangin_Item_Box.ResultHair_N) {


				// With GotoResultSHair set only base stats are shown; otherwise the object's name
				// picks the sequence, and any other name shows nothing.
				if (RandomShop.GotoResultSHair) {
					SetData_Basic ();
				}
				if (!RandomShop.GotoResultSHair) {

					if (gameObject.name == "NewResult") {
						// Differences from the base show at once, then saved totals replace them
						// after 2 s.
						SetData ();
						ChangeData ();
					}
					else if (gameObject.name == "Product") {
						// Base stats show first, then SetData replaces them after 4 s.
						SetData_Basic ();
						InvokeSetDATA ();
					}
				}

				break;
			}
			hair_num += 1;
		}
	}

	/// <summary>
	/// Shows base stats from the BSHD tables and starts a frame loop without cancelling one that
	/// may already be running.
	/// </summary>
	public void SetData_Basic(){
		hair_ID = PlayerPrefs.GetString ("SHair_N_" + hair_num + "_HairID");

		cool_i = MainPlayerprefs.BSHD_cool [hair_num];
		cute_i = MainPlayerprefs.BSHD_cute [hair_num];
		pretty_i = MainPlayerprefs.BSHD_pretty [hair_num];
		sexy_i = MainPlayerprefs.BSHD_sexy [hair_num];

		Type_list.Clear ();
		Type_list.Add (cool_i);
		Type_list.Add (cute_i);
		Type_list.Add (pretty_i);
		Type_list.Add (sexy_i);
		// Sort plus Reverse leaves the list descending, so element 0 is the maximum: 5, 3, 0, 2
		// becomes 5, 3, 2, 0.
		Type_list.Sort ();
		Type_list.Reverse ();

		// Each of the four blocks runs when its stat equals the maximum, so on a tie several run
		// and the last one wins: cool 4 and cute 4 leave Type_1 as Cute. Inside a block the second
		// slot takes the last non-zero stat in check order: with cool 5, cute 3, pretty 0, sexy 2,
		// Type_1 is Cool 5 and Type_2 ends as Sexy 2, because sexy is checked after cute.
		if (Type_list [0] == cool_i) {
			Type_1.text = "Cool";
			Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cool [hair_num]);
			if (MainPlayerprefs.BSHD_cute [hair_num] != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cute [hair_num]);
			}
			if (MainPlayerprefs.BSHD_pretty [hair_num] != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_pretty [hair_num]);
			}
			if (MainPlayerprefs.BSHD_sexy [hair_num] != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_sexy [hair_num]);
			}

			Type_2.text=SecondType;
		}
		if (Type_list [0] == cute_i) {
			Type_1.text = "Cute";
			Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cute [hair_num]);
			if (MainPlayerprefs.BSHD_cool [hair_num] != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cool [hair_num]);
			}
			if (MainPlayerprefs.BSHD_pretty [hair_num] != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_pretty [hair_num]);
			}
			if (MainPlayerprefs.BSHD_sexy [hair_num] != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_sexy [hair_num]);
			}
			Type_2.text = SecondType;
		}
		if (Type_list [0] == pretty_i) {
			Type_1.text = "Pretty";
			Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_pretty [hair_num]);
			if (MainPlayerprefs.BSHD_cute [hair_num] != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cute [hair_num]);
			}
			if (MainPlayerprefs.BSHD_cool [hair_num] != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cool [hair_num]);
			}
			if (MainPlayerprefs.BSHD_sexy [hair_num] != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_sexy [hair_num]);
			}
			Type_2.text = SecondType;
		}
		if (Type_list [0] == sexy_i) {
			Type_1.text = "Sexy";
			Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_sexy [hair_num]);
			if (MainPlayerprefs.BSHD_cute [hair_num] != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cute [hair_num]);
			}
			if (MainPlayerprefs.BSHD_pretty [hair_num] != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_pretty [hair_num]);
			}
			if (MainPlayerprefs.BSHD_cool [hair_num] != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BSHD_cool [hair_num]);
			}
			Type_2.text = SecondType;
		}

		// Indices 10 and 13 get an Animator controller named by hair_ID and run the head-only
		// loop; every other index swaps hair sprites through MakeAnim_0 to MakeAnim_3.
		if (hair_num == 10 || hair_num == 13) {
			Hair_Img.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Character/Idols/Sp_Hair/Anim/" + hair_ID);
			MakeAnim_0_head ();
		} else {
			MakeAnim_0 ();
		}
	}
	/// <summary>
	/// Invoke finds the method by its name string, so renaming SetData silently stops this call.
	/// </summary>
	public void InvokeSetDATA(){
		Invoke ("SetData", 4f);
	}

	/// <summary>
	/// Measures saved stats against the base values, shows the result with the same selection rules
	/// as SetData_Basic, and restarts the frame loop.
	/// </summary>
	public void SetData(){
		hair_ID = PlayerPrefs.GetString ("SHair_N_" + hair_num + "_HairID");

		string cool, cute, pretty, sexy;
		cool = PlayerPrefs.GetString ("SHair_N_" + hair_num + "_cool");
		cute = PlayerPrefs.GetString ("SHair_N_" + hair_num + "_cute");
		pretty = PlayerPrefs.GetString ("SHair_N_" + hair_num + "_pretty");
		sexy = PlayerPrefs.GetString ("SHair_N_" + hair_num + "_sexy");


		// A saved 120 against a base of 100 gives 20, but a saved value equal to its base keeps
		// the base, so 100 against 100 shows 100 rather than 0; int.Parse throws if a saved string
		// is not an integer.
		if (int.Parse (cool) != MainPlayerprefs.BSHD_cool [hair_num]) {
			cool_i = int.Parse (cool) - MainPlayerprefs.BSHD_cool [hair_num];
		} else {
			cool_i = MainPlayerprefs.BSHD_cool [hair_num];
		}
		if (int.Parse (cute) != MainPlayerprefs.BSHD_cute [hair_num]) {
			cute_i = int.Parse (cute) - MainPlayerprefs.BSHD_cute [hair_num];
		} else {
			cute_i = MainPlayerprefs.BSHD_cute [hair_num];
		}
		if (int.Parse (pretty) != MainPlayerprefs.BSHD_pretty [hair_num]) {
			pretty_i = int.Parse (pretty) - MainPlayerprefs.BSHD_pretty [hair_num];
		} else {
			pretty_i = MainPlayerprefs.BSHD_pretty [hair_num];
		}
		if (int.Parse (sexy) != MainPlayerprefs.BSHD_sexy [hair_num]) {
			sexy_i = int.Parse (sexy) - MainPlayerprefs.BSHD_sexy [hair_num];
		} else {
			sexy_i = MainPlayerprefs.BSHD_sexy [hair_num];
		}

		Type_list.Clear ();
		Type_list.Add (cool_i);
		Type_list.Add (cute_i);
		Type_list.Add (pretty_i);
		Type_list.Add (sexy_i);
		Type_list.Sort ();
		Type_list.Reverse ();

		// Same tie and second-slot rules as in SetData_Basic, applied to the computed values.
		if (Type_list [0] == cool_i) {
			Type_1.text = "Cool";
			Type_1_t.text = string.Format("{0:n0}", cool_i);
			if (cute_i != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format("{0:n0}", cute_i);
			}
			if (pretty_i != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format("{0:n0}", pretty_i);
			}
			if (sexy_i != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format("{0:n0}", sexy_i);
			}

			Type_2.text=SecondType;
		}
		if (Type_list [0] == cute_i) {
			Type_1.text = "Cute";
			Type_1_t.text = string.Format("{0:n0}", cute_i);
			if (cool_i != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format("{0:n0}", cool_i);
			}
			if (pretty_i != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format("{0:n0}", pretty_i);
			}
			if (sexy_i != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format("{0:n0}", sexy_i);
			}
			Type_2.text=SecondType;
		}
		if (Type_list [0] == pretty_i) {
			Type_1.text = "Pretty";
			Type_1_t.text = string.Format("{0:n0}", pretty_i);
			if (cute_i != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format("{0:n0}", cute_i);
			}
			if (cool_i != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format("{0:n0}", cool_i);
			}
			if (sexy_i != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format("{0:n0}", sexy_i);
			}
			Type_2.text=SecondType;
		}
		if (Type_list [0] == sexy_i) {
			Type_1.text = "Sexy";
			Type_1_t.text = string.Format("{0:n0}", sexy_i);
			if (cute_i != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format("{0:n0}", cute_i);
			}
			if (pretty_i != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format("{0:n0}", pretty_i);
			}
			if (cool_i != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format("{0:n0}", cool_i);
			}
			Type_2.text=SecondType;
		}

		// Restarts the animation loop, stopping any loop already running from SetData_Basic so
		// frames keep switching every 0.5 s.
		CancelInvoke ("MakeAnim_0");
		CancelInvoke ("MakeAnim_1");
		CancelInvoke ("MakeAnim_2");
		CancelInvoke ("MakeAnim_3");
		CancelInvoke ("MakeAnim_0_head");
		CancelInvoke ("MakeAnim_1_head");
		CancelInvoke ("MakeAnim_2_head");
		CancelInvoke ("MakeAnim_3_head");
		if (hair_num == 10 || hair_num == 13) {
			Hair_Img.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Character/Idols/Sp_Hair/Anim/" + hair_ID);
			MakeAnim_0_head ();
		} else {
			MakeAnim_0 ();
		}
	}
	/// <summary>
	/// SetPlusData runs 2 s later, replacing the differences shown by SetData with the saved
	/// totals.
	/// </summary>
	public void ChangeData(){
		Invoke ("SetPlusData", 2f);
	}

	/// <summary>
	/// Shows the saved totals unchanged, without subtracting the base, and leaves the frame loop
	/// that is already running alone.
	/// </summary>
	public void SetPlusData(){
		string cool, cute, pretty, sexy;
		cool = PlayerPrefs.GetString ("SHair_N_" + hair_num + "_cool");
		cute = PlayerPrefs.GetString ("SHair_N_" + hair_num + "_cute");
		pretty = PlayerPrefs.GetString ("SHair_N_" + hair_num + "_pretty");
		sexy = PlayerPrefs.GetString ("SHair_N_" + hair_num + "_sexy");

		cool_i = int.Parse(cool);
		cute_i = int.Parse(cute);
		pretty_i = int.Parse(pretty);
		sexy_i = int.Parse(sexy);

		Type_list.Clear ();
		Type_list.Add (cool_i);
		Type_list.Add (cute_i);
		Type_list.Add (pretty_i);
		Type_list.Add (sexy_i);
		Type_list.Sort ();
		Type_list.Reverse ();

		// The same tie and second-slot rules as above; a non-integer saved string makes int.Parse
		// throw before any label changes.
		if (Type_list [0] == cool_i) {
			Type_1.text = "Cool";
			Type_1_t.text = string.Format("{0:n0}", cool_i);
			if (cute_i != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format("{0:n0}", cute_i);
			}
			if (pretty_i != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format("{0:n0}", pretty_i);
			}
			if (sexy_i != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format("{0:n0}", sexy_i);
			}

			Type_2.text=SecondType;
		}
		if (Type_list [0] == cute_i) {
			Type_1.text = "Cute";
			Type_1_t.text = string.Format("{0:n0}", cute_i);
			if (cool_i != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format("{0:n0}", cool_i);
			}
			if (pretty_i != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format("{0:n0}", pretty_i);
			}
			if (sexy_i != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format("{0:n0}", sexy_i);
			}
			Type_2.text=SecondType;
		}
		if (Type_list [0] == pretty_i) {
			Type_1.text = "Pretty";
			Type_1_t.text = string.Format("{0:n0}", pretty_i);
			if (cute_i != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format("{0:n0}", cute_i);
			}
			if (cool_i != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format("{0:n0}", cool_i);
			}
			if (sexy_i != 0) {
				SecondType = "Sexy";
				Type_2_t.text = string.Format("{0:n0}", sexy_i);
			}
			Type_2.text=SecondType;
		}
		if (Type_list [0] == sexy_i) {
			Type_1.text = "Sexy";
			Type_1_t.text = string.Format("{0:n0}", sexy_i);
			if (cute_i != 0) {
				SecondType = "Cute";
				Type_2_t.text = string.Format("{0:n0}", cute_i);
			}
			if (pretty_i != 0) {
				SecondType = "Pretty";
				Type_2_t.text = string.Format("{0:n0}", pretty_i);
			}
			if (cool_i != 0) {
				SecondType = "Cool";
				Type_2_t.text = string.Format("{0:n0}", cool_i);
			}
			Type_2.text=SecondType;
		}
	}

	//임시로 나온 텍스쳐에 저장된 이미지로 자동 작동
	public void MakeAnim_0(){
		// Start of a four-step loop: each step sets the hair and head frames and schedules the
		// next after 0.5 s, cycling b, c, d, c and back; in this class only the CancelInvoke calls
		// in SetData stop it.
		Hair_Img.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
		Hair_Img.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Hair/"+hair_ID + "_b");
		Head_Img.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/f18_b");
		Invoke ("MakeAnim_1", 0.5f);
	}
	public void MakeAnim_1(){
		// Only this step gives Hair_Img a different rotation value; the next step sets it back.
		Hair_Img.transform.localRotation = new Quaternion (0f, 180f, 0f, 0f);
		Hair_Img.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Hair/" + hair_ID + "_c");
		Head_Img.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/f18_c");
		Invoke ("MakeAnim_2", 0.5f);
	}
	public void MakeAnim_2(){
		Hair_Img.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
		Hair_Img.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Hair/"+hair_ID + "_d");
		Head_Img.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/f18_d");
		Invoke ("MakeAnim_3", 0.5f);
	}
	public void MakeAnim_3(){
		Hair_Img.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
		Hair_Img.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Hair/" + hair_ID + "_c");
		Head_Img.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/f18_c");
		Invoke ("MakeAnim_0", 0.5f);
	}


	/// <summary>
	/// Head-only loop for indices 10 and 13: the hair is left to the Animator controller assigned
	/// before the loop starts, and these steps change only Head_Img, in the same b, c, d, c order
	/// every 0.5 s.
	/// </summary>
	public void MakeAnim_0_head(){
		Hair_Img.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
		Head_Img.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/f18_b");
		Invoke ("MakeAnim_1_head", 0.5f);
	}
	public void MakeAnim_1_head(){
		Hair_Img.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
		Head_Img.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/f18_c");
		Invoke ("MakeAnim_2_head", 0.5f);
	}
	public void MakeAnim_2_head(){
		Hair_Img.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
		Head_Img.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/f18_d");
		Invoke ("MakeAnim_3_head", 0.5f);
	}
	public void MakeAnim_3_head(){
		Hair_Img.transform.localRotation = new Quaternion (0f, 0f, 0f, 0f);
		Head_Img.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/f18_c");
		Invoke ("MakeAnim_0_head", 0.5f);
	}


}
