/*
 * Shows one idol preview card and starts its purchase. The card's own GameObject name and whether
 * its parent is "Contest_list" pick a hair and clothing index. The index reads stat arrays from
 * MainPlayerprefs and sprite IDs from PlayerPrefs, puts summed stats into four Text fields, and
 * starts a four-frame sprite and Animator loop chained through Invoke. BtnBuy writes the chosen
 * indices into static fields of HAIR_CLO_PAC_2 and then calls BuyConsumable7. Btn_SetBuyOrNot
 * instead opens a BUYORNOT prefab under "Money_panel".
 */
using UnityEngine;
using UnityEngine.UI;

public partial class HAIR_CLO_PAC_2_Idol : MonoBehaviour {

	void Start () {
		_HAIR_CLO_PAC_2 = GameObject.Find ("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2> ();
		SetItemNumber ();
	}

	////////// special /////////////////// 
	public void SetItemNumber(){
		// Stops any pending animation frame first, because SetData starts a new Invoke chain and
		// an old chain would otherwise keep running alongside it.
		CancelInvokeAnim ();
		// Shop cards named "0" to "14" map to an index that depends on SelectGenderItem being 1 or
		// 0. Any other name or gender value leaves the indices unchanged and loads nothing.
		if (transform.parent.name != "Contest_list") {
			if (HAIR_CLO_PAC_2.SelectGenderItem == 1) {		
				if (gameObject.name == "0") {
					ItemNumber = 246;
					SetData ();
				}
				if (gameObject.name == "1") {
					ItemNumber = 247;
					SetData ();
				}
				if (gameObject.name == "2") {
					ItemNumber = 248;
					SetData ();
				}
				if (gameObject.name == "3") {
					ItemNumber = 249;
					SetData ();
				}
				if (gameObject.name == "4") {
					ItemNumber = 250;
					SetData ();
				}
				if (gameObject.name == "5") {
					ItemNumber = 226;
					SetData ();
				}

				// Cards 6, 7, 8, 11 and 12 for gender 1 pair one hair index with a different
				// clothing index, so they go through SetData_worngNumbers. For example, card "6"
				// uses hair 227 with clothing 229.
				if (gameObject.name == "6") {
					hairN = 227;
					cloN = 229;
					SetData_worngNumbers ();
				}
				if (gameObject.name == "7") {
					hairN = 228;
					cloN = 227;
					SetData_worngNumbers ();
				}
				if (gameObject.name == "8") {
					hairN = 229;
					cloN = 228;
					SetData_worngNumbers ();
				}
				if (gameObject.name == "9") {
					ItemNumber = 230;
					SetData ();
				}           

				if (gameObject.name == "10") {
					ItemNumber = 276;
					SetData ();
				}
				if (gameObject.name == "11") {
					hairN = 277;
					cloN = 278;
					SetData_worngNumbers ();
				}
				if (gameObject.name == "12") {
					hairN = 278;
					cloN = 277;
					SetData_worngNumbers ();
				}
				if (gameObject.name == "13") {
					ItemNumber = 279;
					SetData ();
				}
				if (gameObject.name == "14") {
					ItemNumber = 280;
					SetData ();
				}
			}
			if (HAIR_CLO_PAC_2.SelectGenderItem == 0) {
				if (gameObject.name == "0") {
					ItemNumber = 251;
					SetData ();
				}
				if (gameObject.name == "1") {
					ItemNumber = 252;
					SetData ();
				}
				if (gameObject.name == "2") {
					ItemNumber = 253;
					SetData ();
				}
				if (gameObject.name == "3") {
					ItemNumber = 254;
					SetData ();
				}
				if (gameObject.name == "4") {
					ItemNumber = 255;
					SetData ();
				}
				if (gameObject.name == "5") {
					ItemNumber = 231;
					SetData ();
				}

				if (gameObject.name == "6") {
					ItemNumber = 232;
					SetData ();
				}
				if (gameObject.name == "7") {
					ItemNumber = 233;
					SetData ();
				}
				if (gameObject.name == "8") {
					ItemNumber = 234;
					SetData ();
				}
				if (gameObject.name == "9") {
					ItemNumber = 235;
					SetData ();
				}           

				if (gameObject.name == "10") {
					ItemNumber = 281;
					SetData ();
				}
				if (gameObject.name == "11") {
					ItemNumber = 282;
					SetData ();
				}
				if (gameObject.name == "12") {
					ItemNumber = 283;
					SetData ();
				}
				if (gameObject.name == "13") {
					ItemNumber = 284;
					SetData ();
				}
				if (gameObject.name == "14") {
					ItemNumber = 285;
					SetData ();
				}
			}
		}

		if (transform.parent.name == "Contest_list") {
			// Contest card names are split on '_' and the second part picks the index, e.g. "S_31"
			// gives 289. Only names whose first part is "S" are handled.
			string[] exmpl = gameObject.name.Split ('_');
			if (exmpl [0] == "S") {
				if (exmpl [1] == "p") {
					ItemNumber = 290;  
					SetData (); 
				} 
				if(exmpl[1] == "1") {
					ItemNumber = 286;  
					SetData (); 
				} 
				if(exmpl[1] == "2") { 
					ItemNumber = 287; 
					SetData (); 
				} 
				if(exmpl[1] == "3") {
					ItemNumber = 288;  
					SetData (); 
				} 
				if(exmpl[1] == "31") { 
					ItemNumber = 289; 
					SetData (); 
				} 
			}
		}
	}

	/// <summary>
	/// Reads the four BHD_ values and the hair ID at ItemNumber, then the four BAD_ values and the
	/// clothing ID at the same index.
	/// </summary>
	public void SetData(){		 
		cool_h = MainPlayerprefs.BHD_cool [ItemNumber]; 
		cute_h = MainPlayerprefs.BHD_cute [ItemNumber]; 
		pretty_h =  MainPlayerprefs.BHD_pretty [ItemNumber]; 
		sexy_h =  MainPlayerprefs.BHD_sexy [ItemNumber]; 
		// The key is built from the index, e.g. 246 gives "Hair_N_246_HairID". The stored string
		// becomes part of the sprite resource path.
		hair_ID = PlayerPrefs.GetString ("Hair_N_" + ItemNumber + "_HairID");   

		cool_c = MainPlayerprefs.BAD_cool [ItemNumber]; 
		cute_c = MainPlayerprefs.BAD_cute [ItemNumber]; 
		pretty_c =  MainPlayerprefs.BAD_pretty [ItemNumber]; 
		sexy_c =  MainPlayerprefs.BAD_sexy [ItemNumber]; 
		clo_ID = PlayerPrefs.GetString ("Clo_N_" + ItemNumber + "_CloID");  

		// Each shown stat is the sum of both parts, e.g. cool_l = BHD_cool[n] + BAD_cool[n].
		cool_l = cool_h + cool_c;
		cute_l = cute_h + cute_c;
		pretty_l = pretty_h + pretty_c;
		sexy_l = sexy_h + sexy_c; 
		Cool_t.text = cool_l.ToString();
		Cute_t.text = cute_l.ToString();
		Pretty_t.text = pretty_l.ToString ();
		Sexy_t.text = sexy_l.ToString ();	
		// Starts the looping animation once the sprite IDs are set, since every frame builds its
		// resource path from hair_ID and clo_ID.
		MakeAnim_0 ();
	}
	/// <summary>
	/// Each of the four frames loads sprites by suffix, plays an Animator state and schedules the
	/// next frame 0.5 s later. Hair runs b, a, d, c, clothing runs a, b, c, b, and the states run
	/// Front, Right, Front, Left. One full turn takes 2 seconds.
	/// </summary>
	public void MakeAnim_0(){
		Hair_Img.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/"+ hair_ID +"_b");    
		CloImg.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+ clo_ID +"_a");
		GetComponent<Animator> ().Play ("Front");
		Invoke("MakeAnim_1",0.5f );
	}
	public void MakeAnim_1(){
		Hair_Img.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/"+ hair_ID +"_a");    
		CloImg.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+ clo_ID +"_b");
		GetComponent<Animator> ().Play ("Right");
		Invoke("MakeAnim_2",0.5f );
	}
	public void MakeAnim_2(){
		Hair_Img.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/"+ hair_ID +"_d");    
		CloImg.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+ clo_ID +"_c");
		GetComponent<Animator> ().Play ("Front");
		Invoke("MakeAnim_3",0.5f );
	}
	public void MakeAnim_3(){
		Hair_Img.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/"+ hair_ID +"_c");    
		CloImg.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+ clo_ID +"_b");
		GetComponent<Animator> ().Play ("Left");
		// Closes the loop back to frame 0, so it only stops through CancelInvokeAnim.
		Invoke("MakeAnim_0",0.5f );
	}
	/// <summary>
	/// Cancels all four frame names because only one is pending at a time and which one is not
	/// tracked. It then resets the Animator to "Front".
	/// </summary>
	public void CancelInvokeAnim(){		
		CancelInvoke ("MakeAnim_0");
		CancelInvoke ("MakeAnim_1");
		CancelInvoke ("MakeAnim_2");
		CancelInvoke ("MakeAnim_3");
		GetComponent<Animator> ().Play ("Front");
	}

	/// <summary>
	/// Works like SetData, but takes the hair stats and ID from hairN and the clothing stats and ID
	/// from cloN.
	/// </summary>
	public void SetData_worngNumbers(){
		cool_h = MainPlayerprefs.BHD_cool [hairN]; 
		cute_h = MainPlayerprefs.BHD_cute [hairN]; 
		pretty_h =  MainPlayerprefs.BHD_pretty [hairN]; 
		sexy_h =  MainPlayerprefs.BHD_sexy [hairN]; 
		hair_ID = PlayerPrefs.GetString ("Hair_N_" + hairN + "_HairID");   

		cool_c = MainPlayerprefs.BAD_cool [cloN]; 
		cute_c = MainPlayerprefs.BAD_cute [cloN]; 
		pretty_c =  MainPlayerprefs.BAD_pretty [cloN]; 
		sexy_c =  MainPlayerprefs.BAD_sexy [cloN]; 
		clo_ID = PlayerPrefs.GetString ("Clo_N_" + cloN + "_CloID");  

		cool_l = cool_h + cool_c;
		cute_l = cute_h + cute_c;
		pretty_l = pretty_h + pretty_c;
		sexy_l = sexy_h + sexy_c; 
		Cool_t.text = cool_l.ToString();
		Cute_t.text = cute_l.ToString();
		Pretty_t.text = pretty_l.ToString ();
		Sexy_t.text = sexy_l.ToString ();	
		MakeAnim_0 ();
	}
	////////// special /////////////////// 

	public void BtnBuy(){ 
		// Plays the button sound through the audio_controll component on "BGM_cont".
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		if (transform.parent.name != "Contest_list") {
			if (HAIR_CLO_PAC_2.SelectGenderItem == 1) {
				// Paired cards publish separate hair and clothing indices and then return. Without
				// the return, the lines below would overwrite both with ItemNumber, which
				// SetItemNumber never sets for these cards.
				if (gameObject.name == "6" ||  gameObject.name == "7" ||  gameObject.name == "8" ||  gameObject.name == "11" ||  gameObject.name == "12" ) {

					if (gameObject.name == "6"){				
						hairN = 227;
						cloN = 229;
						HAIR_CLO_PAC_2.ResultHair_N = hairN;         
						HAIR_CLO_PAC_2.ResultClo_N =  cloN;         
					}
					if (gameObject.name == "7"){				
						hairN = 228;
						cloN = 227;
						HAIR_CLO_PAC_2.ResultHair_N =  hairN;         
						HAIR_CLO_PAC_2.ResultClo_N =  cloN;         
					}
					if (gameObject.name == "8"){				
						hairN = 229;
						cloN = 228;
						HAIR_CLO_PAC_2.ResultHair_N =  hairN;         
						HAIR_CLO_PAC_2.ResultClo_N =  cloN;         
					}
					if (gameObject.name == "11"){				
						hairN = 277;
						cloN = 278;
						HAIR_CLO_PAC_2.ResultHair_N =  hairN;         
						HAIR_CLO_PAC_2.ResultClo_N =  cloN;         
					}
					if (gameObject.name == "12"){				
						hairN = 278;
						cloN = 277;
						HAIR_CLO_PAC_2.ResultHair_N =  hairN;         
						HAIR_CLO_PAC_2.ResultClo_N =  cloN;         
					}
					// The result indices are assigned before the purchase call in every branch.
					HAIR_CLO_PAC_2._InApp_controller.BuyConsumable7 ();
					return;
				}
			}	
			// Gender 0 cards and single-index gender 1 cards send ItemNumber as both the hair and
			// the clothing result.
			HAIR_CLO_PAC_2.ResultHair_N = ItemNumber;        
			HAIR_CLO_PAC_2.ResultClo_N = ItemNumber;        
			HAIR_CLO_PAC_2._InApp_controller.BuyConsumable7 ();
		}
		// Contest cards always send ItemNumber as both results.
		if (transform.parent.name == "Contest_list") {			
			HAIR_CLO_PAC_2.ResultHair_N = ItemNumber;        
			HAIR_CLO_PAC_2.ResultClo_N = ItemNumber;        
			HAIR_CLO_PAC_2._InApp_controller.BuyConsumable7 ();
		}
	}

	/// <summary>
	/// Publishes the single-index result the same way BtnBuy does, but without starting a purchase.
	/// </summary>
	public void SetSoloResultN(){
		HAIR_CLO_PAC_2.ResultHair_N = ItemNumber;        
		HAIR_CLO_PAC_2.ResultClo_N = ItemNumber;      
	}
	/// <summary>
	/// Records this card in NowBuyingSolo and sets the static BuyOrNot_controll parameters before
	/// the prefab is created.
	/// </summary>
	public void Btn_SetBuyOrNot(){
		NowBuyingSolo = gameObject;
		BuyOrNot_controll.BuyOrNot_N = 26;
		BuyOrNot_controll.MonOrGem_i = 4;
		BuyOrNot_controll.Amount_alone = 50;
		// Loads the prefab once as an uncloned template and once more to instantiate it. SetParent
		// keeps the world position by default, so the template's local position and scale are
		// copied back onto the clone afterwards.
		BuyOrNot_r = (GameObject)Resources.Load ("Prefab/BUYORNOT");
		BuyOrNot = (GameObject)Instantiate (Resources.Load ("Prefab/BUYORNOT"));
		BuyOrNot.transform.SetParent (GameObject.Find ("Money_panel").transform);
		BuyOrNot.transform.localPosition = BuyOrNot_r.transform.localPosition;
		BuyOrNot.transform.localScale = BuyOrNot_r.transform.localScale;
	}
}
