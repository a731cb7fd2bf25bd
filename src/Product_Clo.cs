/*
 * Shows one clothing item in a shop panel: a looping four-frame sprite animation, two leg sprites,
 * and the item's top and second stat names with their values. Start refreshes the language text,
 * then FindData picks the item index from FancyShop's selection fields using the parent and object
 * names and calls the matching fill methods. SetData_Basic shows the base stats from
 * MainPlayerprefs, SetData shows saved stats minus base, and SetPlusData shows the saved stats; in
 * result mode timed Invoke calls run these one after another. Every method after FindData reads
 * the shared clo_num, so FindData must run first.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Needs an Animator on the same GameObject, because the MakeAnim methods call
/// GetComponent&lt;Animator&gt;() on it.
/// </summary>
public class Product_Clo : MonoBehaviour {

	public Image CloImg;
	public Image Leg1;
	public Image Leg2;

	/// <summary>
	/// Type_1 and Type_2 show the names of the top and second stat; Type_1_t and Type_2_t show
	/// their values with group separators and no decimals.
	/// </summary>
	public Text Type_1, Type_2, Type_1_t, Type_2_t;

	/// <summary>
	/// Raw PlayerPrefs text of the saved stats, read by SetData and SetPlusData and then parsed.
	/// </summary>
	string cool;
	string cute;
	string pretty;
	string sexy;
	
	/// <summary>
	/// Holds the four stat values sorted in descending order; only element 0, the largest, is read.
	/// </summary>
	List<int> Type_list = new List<int>();
	
	string clo_ID;
	/// <summary>
	/// Index of the shown item, set by FindData; later methods use it in PlayerPrefs keys
	/// "Clo_N_&lt;index&gt;_..." and as the index into the MainPlayerprefs.BAD_* arrays.
	/// </summary>
	int clo_num;

	/// <summary>
	/// Kept between calls: if none of the other three stats is non-zero, Type_2 and Type_2_t keep
	/// what an earlier call put there.
	/// </summary>
	string SecondType;
	int cool_i,cute_i, pretty_i, sexy_i;

	void Start () {
		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();

		FindData ();
	}

	public void FindData(){

		// Reset so that a repeated call scans from item zero again.
		clo_num = 0;

		// If no branch matches, the loop ends with clo_num equal to NumOfAllClo and nothing is
		// filled in.
		while(clo_num < MainPlayerprefs.NumOfAllClo){

			//ResultModen
			if(this.gameObject.transform.parent.name == "top_bar_result"){
				// Once the result index matches, the method returns whatever this object's name
				// is, so a result-bar object named neither "NewResult" nor "Product" shows
				// nothing.
				if(clo_num == FancyShop.ResultClo_N){
				
					if(FancyShop.GotoResultClo){//Click "See More"
						SetData_Basic();
					}
					// NewResult shows the gain at once and the full saved values 2 seconds later;
					// Product shows the base stats at once and the gain 4 seconds later.
					if(!FancyShop.GotoResultClo){
						if(this.gameObject.name == "NewResult"){
							SetData();
							ChangeData();						
						} 
						if(this.gameObject.name == "Product"){
							SetData_Basic();
							InvokeSetDATA();
						} 
					}
					return;
				}
			}

			// The index depends on FancyShop.ProductGender; a value other than "m" or "f" matches
			// nothing here.
			if(this.gameObject.transform.parent.name == "Product_1"){
				if(FancyShop.ProductGender == "m" && clo_num == FancyShop.ProductClo_N_1_m){
					SetData_Basic();
					return;
				}
				if(FancyShop.ProductGender == "f" && clo_num == FancyShop.ProductClo_N_1_f){
					SetData_Basic();
					return;
				}
			}

			if(this.gameObject.transform.parent.name == "Product_2"){
				if(FancyShop.ProductGender == "m" && clo_num == FancyShop.ProductClo_N_2_m){
					SetData_Basic();
					return;
				}
				if(FancyShop.ProductGender == "f" && clo_num == FancyShop.ProductClo_N_2_f){
					SetData_Basic();
					return;
				}
			}

			clo_num++;
		}
	}

	public void SetData_Basic(){
		// For example, clo_num 3 reads the key "Clo_N_3_CloID"; the ID plus a suffix from "_a" to
		// "_d" names the sprites under Resources.
		clo_ID 				= PlayerPrefs.GetString ("Clo_N_"+clo_num+"_CloID");
		
		MakeAnim_0 ();
		Leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + clo_ID + "_d");
		Leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + clo_ID + "_d");
		
		cool_i 				= MainPlayerprefs.BAD_cool[clo_num];
		cute_i 				= MainPlayerprefs.BAD_cute[clo_num];
		pretty_i 			= MainPlayerprefs.BAD_pretty[clo_num];
		sexy_i 				= MainPlayerprefs.BAD_sexy[clo_num];
		
		// Sort followed by Reverse gives descending order; for cool 40, cute 10, pretty 70, sexy 0
		// the list is 70, 40, 10, 0, so Type_list[0] is 70 and the Pretty block runs.
		Type_list.Clear();
		Type_list.Add(cool_i);
		Type_list.Add(cute_i);
		Type_list.Add(pretty_i);
		Type_list.Add(sexy_i);
		Type_list.Sort();
		Type_list.Reverse();
		
		// The four blocks are not exclusive: on a tie for the top value each matching block runs
		// and the last one wins, so cool 5 and sexy 5 show "Sexy".
		if(Type_list[0] == cool_i){
			Type_1.text = "Cool";
			Type_1_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_cool[clo_num]);
			
			// The second stat is whichever of the other three is tested last and is non-zero,
			// regardless of size; with cool on top, cute 30, pretty 0 and sexy 5, Type_2 shows
			// "Sexy" and 5.
			if(MainPlayerprefs.BAD_cute[clo_num] != 0){
				SecondType = "Cute";
				Type_2_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_cute[clo_num]);
			}
			if(MainPlayerprefs.BAD_pretty[clo_num] != 0){
				SecondType = "Pretty";
				Type_2_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_pretty[clo_num]);
			}
			if(MainPlayerprefs.BAD_sexy[clo_num] != 0){
				SecondType = "Sexy";
				Type_2_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_sexy[clo_num]);
			}
			
			Type_2.text = SecondType;
		}
		if(Type_list[0] == cute_i){
			Type_1.text = "Cute";
			Type_1_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_cute[clo_num]);
			
			if(MainPlayerprefs.BAD_cool[clo_num] != 0){
				SecondType = "Cool";
				Type_2_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_cool[clo_num]);
			}
			if(MainPlayerprefs.BAD_pretty[clo_num] != 0){
				SecondType = "Pretty";
				Type_2_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_pretty[clo_num]);
			}
			if(MainPlayerprefs.BAD_sexy[clo_num] != 0){
				SecondType = "Sexy";
				Type_2_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_sexy[clo_num]);
			}
			
			Type_2.text = SecondType;
		}
		
		if(Type_list[0] == pretty_i){
			Type_1.text = "Pretty";
			Type_1_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_pretty[clo_num]);
			
			if(MainPlayerprefs.BAD_cute[clo_num] != 0){
				SecondType = "Cute";
				Type_2_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_cute[clo_num]);
			}
			if(MainPlayerprefs.BAD_cool[clo_num] != 0){
				SecondType = "Cool";
				Type_2_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_cool[clo_num]);
			}
			if(MainPlayerprefs.BAD_sexy[clo_num] != 0){
				SecondType = "Sexy";
				Type_2_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_sexy[clo_num]);
			}
			
			Type_2.text = SecondType;
		}
		if(Type_list[0] == sexy_i){
			Type_1.text = "Sexy";
			Type_1_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_sexy[clo_num]);
			
			if(MainPlayerprefs.BAD_cute[clo_num] != 0){
				SecondType = "Cute";
				Type_2_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_cute[clo_num]);
			}
			if(MainPlayerprefs.BAD_pretty[clo_num] != 0){
				SecondType = "Pretty";
				Type_2_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_pretty[clo_num]);
			}
			if(MainPlayerprefs.BAD_cool[clo_num] != 0){
				SecondType = "Cool";
				Type_2_t.text = string.Format( "{0:n0}", MainPlayerprefs.BAD_cool[clo_num]);
			}
			
			Type_2.text = SecondType;
		}
	}
	/// <summary>
	/// Runs SetData 4 seconds later; used by the "Product" result object after SetData_Basic.
	/// </summary>
	public void InvokeSetDATA(){ Invoke("SetData",4);}
	public void SetData(){
		clo_ID 				= PlayerPrefs.GetString ("Clo_N_"+clo_num+"_CloID");

		// Stops the loop that SetData_Basic started, so one loop runs.
		CancelInvoke ();
		MakeAnim_0 ();
		Leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + clo_ID + "_d");
		Leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + clo_ID + "_d");
			
		// int.Parse below throws on text that isn't an integer, and then no stat label is written,
		// although the animation and leg sprites are already set.
		cool 				= PlayerPrefs.GetString("Clo_N_"+clo_num+"_cool");
		cute 				= PlayerPrefs.GetString("Clo_N_"+clo_num+"_cute");
		pretty 				= PlayerPrefs.GetString("Clo_N_"+clo_num+"_pretty");
		sexy 				= PlayerPrefs.GetString("Clo_N_"+clo_num+"_sexy");
		
		// Shows the gain over the base when there is one: saved "150" with base 100 gives 50;
		// saved "100" with base 100 shows 100; saved 80 with base 100 gives -20.
		if(int.Parse(cool) != MainPlayerprefs.BAD_cool[clo_num]){
			cool_i 				= int.Parse(cool) - MainPlayerprefs.BAD_cool[clo_num];
		} else {
			cool_i 				= MainPlayerprefs.BAD_cool[clo_num];
		}
		if(int.Parse(cute) != MainPlayerprefs.BAD_cute[clo_num]){
			cute_i 				= int.Parse(cute) - MainPlayerprefs.BAD_cute[clo_num];
		} else {
			cute_i 				= MainPlayerprefs.BAD_cute[clo_num];
		}
		if(int.Parse(pretty) != MainPlayerprefs.BAD_pretty[clo_num]){
			pretty_i 			= int.Parse(pretty) - MainPlayerprefs.BAD_pretty[clo_num];
		} else {
			pretty_i 			= MainPlayerprefs.BAD_pretty[clo_num];
		}
		if(int.Parse(sexy) != MainPlayerprefs.BAD_sexy[clo_num]){
			sexy_i 				= int.Parse(sexy) - MainPlayerprefs.BAD_sexy[clo_num];
		} else {
			sexy_i 				= MainPlayerprefs.BAD_sexy[clo_num];
		}

		// Ranking uses the derived values, so the top type here can differ from the one
		// SetPlusData shows later for the same item.
		Type_list.Clear();
		Type_list.Add(cool_i);
		Type_list.Add(cute_i);
		Type_list.Add(pretty_i);
		Type_list.Add(sexy_i);
		Type_list.Sort();
		Type_list.Reverse();
		
		if(Type_list[0] == cool_i){
			Type_1.text = "Cool";
			Type_1_t.text = string.Format( "{0:n0}", cool_i);
			
			if(cute_i != 0){
				SecondType = "Cute";
				Type_2_t.text = string.Format( "{0:n0}", cute_i);
			}
			if(pretty_i != 0){
				SecondType = "Pretty";
				Type_2_t.text = string.Format( "{0:n0}", pretty_i);
			}
			if(sexy_i != 0){
				SecondType = "Sexy";
				Type_2_t.text = string.Format( "{0:n0}", sexy_i);
			}
			
			Type_2.text = SecondType;
		}
		if(Type_list[0] == cute_i){
			Type_1.text = "Cute";
			Type_1_t.text = string.Format( "{0:n0}", cute_i);
			
			if(cool_i != 0){
				SecondType = "Cool";
				Type_2_t.text = string.Format( "{0:n0}", cool_i);
			}
			if(pretty_i != 0){
				SecondType = "Pretty";
				Type_2_t.text = string.Format( "{0:n0}", pretty_i);
			}
			if(sexy_i != 0){
				SecondType = "Sexy";
				Type_2_t.text = string.Format( "{0:n0}", sexy_i);
			}
			
			Type_2.text = SecondType;
		}
		
		if(Type_list[0] == pretty_i){
			Type_1.text = "Pretty";
			Type_1_t.text = string.Format( "{0:n0}", pretty_i);
			
			if(cute_i != 0){
				SecondType = "Cute";
				Type_2_t.text = string.Format( "{0:n0}", cute_i);
			}
			if(cool_i != 0){
				SecondType = "Cool";
				Type_2_t.text = string.Format( "{0:n0}", cool_i);
			}
			if(sexy_i != 0){
				SecondType = "Sexy";
				Type_2_t.text = string.Format( "{0:n0}", sexy_i);
			}
			
			Type_2.text = SecondType;
		}
		if(Type_list[0] == sexy_i){
			Type_1.text = "Sexy";
			Type_1_t.text = string.Format( "{0:n0}", sexy_i);
			
			if(cute_i != 0){
				SecondType = "Cute";
				Type_2_t.text = string.Format( "{0:n0}", cute_i);
			}
			if(pretty_i != 0){
				SecondType = "Pretty";
				Type_2_t.text = string.Format( "{0:n0}", pretty_i);
			}
			if(cool_i != 0){
				SecondType = "Cool";
				Type_2_t.text = string.Format( "{0:n0}", cool_i);
			}
			
			Type_2.text = SecondType;
		}
	}
	/// <summary>
	/// SetPlusData runs 2 seconds later; in the NewResult path SetData has already called
	/// CancelInvoke, so this pending call is not cancelled.
	/// </summary>
	public void ChangeData(){Invoke("SetPlusData",2);}
	public void SetPlusData(){	
		cool 				= PlayerPrefs.GetString("Clo_N_"+clo_num+"_cool");
		cute 				= PlayerPrefs.GetString("Clo_N_"+clo_num+"_cute");
		pretty 				= PlayerPrefs.GetString("Clo_N_"+clo_num+"_pretty");
		sexy 				= PlayerPrefs.GetString("Clo_N_"+clo_num+"_sexy");

		// Full saved values with no subtraction; the earlier example with saved "150" now shows
		// 150.
		cool_i 				= int.Parse(cool);
		cute_i 				= int.Parse(cute);
		pretty_i 			= int.Parse(pretty);
		sexy_i 				= int.Parse(sexy);
		
		Type_list.Clear();
		Type_list.Add(cool_i);
		Type_list.Add(cute_i);
		Type_list.Add(pretty_i);
		Type_list.Add(sexy_i);
		Type_list.Sort();
		Type_list.Reverse();
		
		if(Type_list[0] == cool_i){
			Type_1.text = "Cool";
			Type_1_t.text = string.Format( "{0:n0}", cool_i);
			
			if(cute_i != 0){
				SecondType = "Cute";
				Type_2_t.text = string.Format( "{0:n0}", cute_i);
			}
			if(pretty_i != 0){
				SecondType = "Pretty";
				Type_2_t.text = string.Format( "{0:n0}", pretty_i);
			}
			if(sexy_i != 0){
				SecondType = "Sexy";
				Type_2_t.text = string.Format( "{0:n0}", sexy_i);
			}
			
			Type_2.text = SecondType;
		}
		if(Type_list[0] == cute_i){
			Type_1.text = "Cute";
			Type_1_t.text = string.Format( "{0:n0}", cute_i);
			
			if(cool_i != 0){
				SecondType = "Cool";
				Type_2_t.text = string.Format( "{0:n0}", cool_i);
			}
			if(pretty_i != 0){
				SecondType = "Pretty";
				Type_2_t.text = string.Format( "{0:n0}", pretty_i);
			}
			if(sexy_i != 0){
				SecondType = "Sexy";
				Type_2_t.text = string.Format( "{0:n0}", sexy_i);
			}
			
			Type_2.text = SecondType;
		}
		
		if(Type_list[0] == pretty_i){
			Type_1.text = "Pretty";
			Type_1_t.text = string.Format( "{0:n0}", pretty_i);
			
			if(cute_i != 0){
				SecondType = "Cute";
				Type_2_t.text = string.Format( "{0:n0}", cute_i);
			}
			if(cool_i != 0){
				SecondType = "Cool";
				Type_2_t.text = string.Format( "{0:n0}", cool_i);
			}
			if(sexy_i != 0){
				SecondType = "Sexy";
				Type_2_t.text = string.Format( "{0:n0}", sexy_i);
			}
			
			Type_2.text = SecondType;
		}
		if(Type_list[0] == sexy_i){
			Type_1.text = "Sexy";
			Type_1_t.text = string.Format( "{0:n0}", sexy_i);
			
			if(cute_i != 0){
				SecondType = "Cute";
				Type_2_t.text = string.Format( "{0:n0}", cute_i);
			}
			if(pretty_i != 0){
				SecondType = "Pretty";
				Type_2_t.text = string.Format( "{0:n0}", pretty_i);
			}
			if(cool_i != 0){
				SecondType = "Cool";
				Type_2_t.text = string.Format( "{0:n0}", cool_i);
			}
			
			Type_2.text = SecondType;
		}
	}

	/// <summary>
	/// Starts a loop of four steps 0.5 seconds apart, 2 seconds per cycle: sprite _a with "Front",
	/// _b with "Right", _c with "Front", _b with "Left". Only CancelInvoke stops it, and each call
	/// made without cancelling starts one more loop.
	/// </summary>
	public void MakeAnim_0(){
		CloImg.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + clo_ID + "_a");
		GetComponent<Animator>().Play("Front");
		Invoke ("MakeAnim_1", 0.5f);
	}
	public void MakeAnim_1(){
		CloImg.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + clo_ID + "_b");
		GetComponent<Animator>().Play("Right");
		Invoke ("MakeAnim_2", 0.5f);
	}
	public void MakeAnim_2(){
		CloImg.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + clo_ID + "_c");
		GetComponent<Animator>().Play("Front");
		Invoke ("MakeAnim_3", 0.5f);
	}
	public void MakeAnim_3(){
		CloImg.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + clo_ID + "_b");
		GetComponent<Animator>().Play("Left");
		// Chains back to the first step, which keeps the loop running.
		Invoke ("MakeAnim_0", 0.5f);
	}

}
