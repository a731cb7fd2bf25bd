/*
 * Shows a short-lived chat bubble with a random line for the idols after a schedule step, and may
 * pop a heart, note or bad-mood icon beside it. Start reads the idol count and language, picks the
 * icon art and one of two line pools depending on which schedule panel clone is open, then
 * schedules its own removal after two seconds. change_lang and change_lang_2 choose a line for
 * each idol, or for the solo idol, and call love_up or hate_up. Those two spawn a prefab child
 * through the shared Main_controll._child slots.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class love_wapp_controll : MonoBehaviour {

	void Start () {
		bool varBoolean = true;
		// The count is stored per group under a key built from the current group number, so group
		// 3 reads NumofIdols_3; a missing key gives 0, and the group loop in the line pickers then
		// runs no times.
		NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
		// lang_int is the key that selects the language in every text_controll.data lookup below,
		// so it must be read before change_lang or change_lang_2 runs.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent< text_controll >().CustomProcess_2();
		// If any of these panel clones is open, the icon_62_ art and the change_lang_2 pool are
		// used; if none is open, the icon_122 art and the change_lang pool are used.
		if (GameObject.Find("pre_drama_shooting(Clone)") == varBoolean || GameObject.Find("pre_photo_shoot (Clone)") == varBoolean || GameObject.Find("pre_bever_CF(Clone)") || GameObject.Find("pre_Cinematography(Clone)") || GameObject.Find("pre_audio_star(Clone)") || GameObject.Find("pre_knowing_sis(Clone)") || GameObject.Find("pre_runinng_w(Clone)")){
			icon.GetComponent< Image >().sprite = Resources.Load< Sprite >("icon_62_");
			change_lang_2 ();			
		}
		else{
			icon.GetComponent< Image >().sprite = Resources.Load< Sprite >("icon_122");
			change_lang ();
		}
		// The bubble lives for two seconds, and the icons spawned by love_up and hate_up are its
		// children, so Unity removes them along with it.
		Invoke("_destroy", 2f);
	}

	/// <summary>
	/// Random.Range with ints excludes the upper bound, so rand is 0 to 5: 0 spawns the love
	/// prefab, 1 spawns the music prefab and 2 to 5 spawn nothing, which gives each icon a 1 in 6
	/// chance per call.
	/// </summary>
	public void love_up () {
		int rand = UnityEngine.Random.Range(0,6);

		if (rand==0){
			// _child2 holds the prefab asset only so its scale can be read; every spawn overwrites
			// both shared slots, so they point at the latest icon.
			Main_controll._child2 = (GameObject) Resources.Load("schedule/prefab/love");
			Main_controll._child = (GameObject) Instantiate(Resources.Load("schedule/prefab/love"));
			Main_controll._child.transform.SetParent(gameObject.transform);
			Main_controll._child.transform.localPosition = new Vector3(16f,0f,0f);
			// SetParent keeps the world transform by default, which changes the local scale under
			// a scaled parent; copying the asset's scale restores the prefab size.
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;				
		}
		if (rand==1){
			Main_controll._child2 = (GameObject) Resources.Load("schedule/prefab/music");
			Main_controll._child = (GameObject) Instantiate(Resources.Load("schedule/prefab/music"));
			Main_controll._child.transform.SetParent(gameObject.transform);
			Main_controll._child.transform.localPosition = new Vector3(16f,0f,0f);
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;				
		}
		if (rand>1){
		}
	}

	public void hate_up () {
		// Only rand 0 out of 0 to 5 spawns the bad prefab, a 1 in 6 chance; 1 to 5 leave the
		// bubble without an icon.
		int rand = UnityEngine.Random.Range(0,6);
		if (rand==0){
			Main_controll._child2 = (GameObject) Resources.Load("schedule/prefab/bad");
			Main_controll._child = (GameObject) Instantiate(Resources.Load("schedule/prefab/bad"));
			Main_controll._child.transform.SetParent(gameObject.transform);
			Main_controll._child.transform.localPosition = new Vector3(16f,0f,0f);
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;				
		}
		if (rand>0){
		}
	}

	public void change_lang () {

		// what_week_int is used 1-based here, so it must be at least 1. A choice number below 20
		// is treated as a group schedule and checks every idol from 0 to NumofIdols-1, while 20 or
		// more uses only the idol at i_solo.
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1]<20){
			// Each pass overwrites talk_text, so only the last idol's line stays visible, but the
			// icons spawned on every pass all stay under the bubble.
			for (int i=0; i<NumofIdols; i++){		
				// An idol with no HP left always gets entry 326 and a hate_up roll instead of a
				// random line.
				if (schedule_controll.Idol_HP[i] <=0){
					talk_text.text = string.Format("{0}" , text_controll.data[326][setting_controll.lang_int]);
					hate_up ();
				}
				else{
					// rand runs 0 to 16. Values 0 to 12 map in order to entries 317 to 329 with
					// love_up, and 13 to 16 map to entries 344 to 347 with hate_up, so a healthy
					// idol gets a hate roll 4 times in 17; for example, rand 5 shows entry 322.
					int rand = UnityEngine.Random.Range(0,17);
					if (rand==0){
						talk_text.text = string.Format("{0}" , text_controll.data[317][setting_controll.lang_int]);
						love_up ();		
					}
					if (rand==1){
						talk_text.text = string.Format("{0}" , text_controll.data[318][setting_controll.lang_int]);
						love_up ();		
					}
					if (rand==2){
						talk_text.text = string.Format("{0}" , text_controll.data[319][setting_controll.lang_int]);
						love_up ();			
					}
					if (rand==3){
						talk_text.text = string.Format("{0}" , text_controll.data[320][setting_controll.lang_int]);
						love_up ();			
					}
					if (rand==4){
						talk_text.text = string.Format("{0}" , text_controll.data[321][setting_controll.lang_int]);
						love_up ();			
					}
					if (rand==5){
						talk_text.text = string.Format("{0}" , text_controll.data[322][setting_controll.lang_int]);
						love_up ();			
					}
					if (rand==6){
						talk_text.text = string.Format("{0}" , text_controll.data[323][setting_controll.lang_int]);
						love_up ();			
					}
					if (rand==7){
						talk_text.text = string.Format("{0}" , text_controll.data[324][setting_controll.lang_int]);
						love_up ();			
					}
					if (rand==8){
						talk_text.text = string.Format("{0}" , text_controll.data[325][setting_controll.lang_int]);
						love_up ();			
					}
					if (rand==9){
						talk_text.text = string.Format("{0}" , text_controll.data[326][setting_controll.lang_int]);
						love_up ();			
					}
					if (rand==10){
						talk_text.text = string.Format("{0}" , text_controll.data[327][setting_controll.lang_int]);
						love_up ();			
					}
					if (rand==11){
						talk_text.text = string.Format("{0}" , text_controll.data[328][setting_controll.lang_int]);
						love_up ();		
					}
					if (rand==12){
						talk_text.text = string.Format("{0}" , text_controll.data[329][setting_controll.lang_int]);
						love_up ();		
					}
					if (rand==13){
						talk_text.text = string.Format("{0}" , text_controll.data[344][setting_controll.lang_int]);
						hate_up ();		
					}
					if (rand==14){
						talk_text.text = string.Format("{0}" , text_controll.data[345][setting_controll.lang_int]);
						hate_up ();		
					}
					if (rand==15){
						talk_text.text = string.Format("{0}" , text_controll.data[346][setting_controll.lang_int]);
						hate_up ();		
					}
					if (rand==16){
						talk_text.text = string.Format("{0}" , text_controll.data[347][setting_controll.lang_int]);
						hate_up ();		
					}
				}
			}
		}
		// This test is the exact complement of the one above, so each call takes one branch only.
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1]>=20){
			if (schedule_controll.Idol_HP[schedule_controll.i_solo] <=0){
				talk_text.text = string.Format("{0}" , text_controll.data[326][setting_controll.lang_int]);
				hate_up ();
			}
			else{
				// The mapping matches the group branch, with 13 of 17 outcomes going to love_up.
				int rand = UnityEngine.Random.Range(0,17);
				if (rand==0){
					talk_text.text = string.Format("{0}" , text_controll.data[317][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==1){
					talk_text.text = string.Format("{0}" , text_controll.data[318][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==2){
					talk_text.text = string.Format("{0}" , text_controll.data[319][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==3){
					talk_text.text = string.Format("{0}" , text_controll.data[320][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==4){
					talk_text.text = string.Format("{0}" , text_controll.data[321][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==5){
					talk_text.text = string.Format("{0}" , text_controll.data[322][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==6){
					talk_text.text = string.Format("{0}" , text_controll.data[323][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==7){
					talk_text.text = string.Format("{0}" , text_controll.data[324][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==8){
					talk_text.text = string.Format("{0}" , text_controll.data[325][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==9){
					talk_text.text = string.Format("{0}" , text_controll.data[326][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==10){
					talk_text.text = string.Format("{0}" , text_controll.data[327][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==11){
					talk_text.text = string.Format("{0}" , text_controll.data[328][setting_controll.lang_int]);
					love_up ();	
				}
				if (rand==12){
					talk_text.text = string.Format("{0}" , text_controll.data[329][setting_controll.lang_int]);
					love_up ();	
				}
				if (rand==13){
					talk_text.text = string.Format("{0}" , text_controll.data[344][setting_controll.lang_int]);
					hate_up ();	
				}
				if (rand==14){
					talk_text.text = string.Format("{0}" , text_controll.data[345][setting_controll.lang_int]);
					hate_up ();	
				}
				if (rand==15){
					talk_text.text = string.Format("{0}" , text_controll.data[346][setting_controll.lang_int]);
					hate_up ();	
				}
				if (rand==16){
					talk_text.text = string.Format("{0}" , text_controll.data[347][setting_controll.lang_int]);
					hate_up ();	
				}
			}
		}

	}

	/// <summary>
	/// This pool serves the panels listed in Start and has the same group and solo split as
	/// change_lang, with a smaller pool.
	/// </summary>
	public void change_lang_2 () {

		if (schedule_controll.choice_N[schedule_controll.what_week_int-1]<20){
			for (int i=0; i<NumofIdols; i++){		
				// A zero-HP idol gets entry 455 and a hate_up roll.
				if (schedule_controll.Idol_HP[i] <=0){
					talk_text.text = string.Format("{0}" , text_controll.data[455][setting_controll.lang_int]);
					hate_up ();
				}
				else{
					// rand runs 0 to 6 and maps in order to entries 448 to 454, all with love_up,
					// so a healthy idol here never triggers hate_up; for example, rand 3 shows
					// entry 451.
					int rand = UnityEngine.Random.Range(0,7);
					if (rand==0){
						talk_text.text = string.Format("{0}" , text_controll.data[448][setting_controll.lang_int]);
						love_up ();		
					}
					if (rand==1){
						talk_text.text = string.Format("{0}" , text_controll.data[449][setting_controll.lang_int]);
						love_up ();		
					}
					if (rand==2){
						talk_text.text = string.Format("{0}" , text_controll.data[450][setting_controll.lang_int]);
						love_up ();			
					}
					if (rand==3){
						talk_text.text = string.Format("{0}" , text_controll.data[451][setting_controll.lang_int]);
						love_up ();			
					}
					if (rand==4){
						talk_text.text = string.Format("{0}" , text_controll.data[452][setting_controll.lang_int]);
						love_up ();			
					}
					if (rand==5){
						talk_text.text = string.Format("{0}" , text_controll.data[453][setting_controll.lang_int]);
						love_up ();			
					}
					if (rand==6){
						talk_text.text = string.Format("{0}" , text_controll.data[454][setting_controll.lang_int]);
						love_up ();			
					}
	
				}
			}
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1]>=20){
			if (schedule_controll.Idol_HP[schedule_controll.i_solo] <=0){
				talk_text.text = string.Format("{0}" , text_controll.data[455][setting_controll.lang_int]);
				hate_up ();
			}
			else{
				int rand = UnityEngine.Random.Range(0,7);
				if (rand==0){
					talk_text.text = string.Format("{0}" , text_controll.data[448][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==1){
					talk_text.text = string.Format("{0}" , text_controll.data[449][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==2){
					talk_text.text = string.Format("{0}" , text_controll.data[450][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==3){
					talk_text.text = string.Format("{0}" , text_controll.data[451][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==4){
					talk_text.text = string.Format("{0}" , text_controll.data[452][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==5){
					talk_text.text = string.Format("{0}" , text_controll.data[453][setting_controll.lang_int]);
					love_up ();		
				}
				if (rand==6){
					talk_text.text = string.Format("{0}" , text_controll.data[454][setting_controll.lang_int]);
					love_up ();		
				}
	
			}
		}

	}

	/// <summary>
	/// Invoke finds methods by name, so renaming this stops the two-second removal scheduled in
	/// Start.
	/// </summary>
	public void _destroy () {
		Destroy(gameObject);
	}
}
