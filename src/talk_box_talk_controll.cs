/*
 * Fills one speech box with a portrait sprite and one line of dialogue taken from
 * text_controll.data for the current language, then destroys the box a few seconds later. Start
 * checks which schedule prefab clones are in the scene and sends control to a speaker picker
 * (RandomIdol, RandomIdol_2 or RandomIdol_concert) and then to that activity's line picker, or to
 * the manager lines when the box is the result variant. Every box is a fresh instance, so scenes
 * that take several steps move forward through counters such as award_int, visible_talk_N and
 * MC_N, which each box reads and advances once. The static candidate slots and rooky_prize_check
 * carry award results from one box to the next. The largest scene is award_controll, a step
 * machine that runs three prize rounds, spawns nominee figures, reveals a winner through get_prize
 * or random_prize, and plays fan chatter when the player's group wins.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class talk_box_talk_controll : MonoBehaviour {
	/// <summary>
	/// Holds the nominee figure number for each podium slot in the current award round. Slot 0 gets
	/// 1..5 from idol_spwan_upstair. Slot 1 gets 6 or 7 from random_idol_spwan, or 100 when the
	/// player's group takes the middle spot. Slot 2 gets 8..13 from idol_spwan_upstair_3. The array
	/// is static because the box that spawns a nominee is not the box that later reveals the
	/// winner, and random_prize rebuilds prefab and trophy object names from these numbers.
	/// </summary>
	public static int[] candidate = new int[3] {0, 0, 0};
	/// <summary>
	/// Becomes true when the player's group wins the first-year prize in round one. While it is
	/// true, round two and round three both put a rival in the middle slot and always pass their
	/// prize to a random nominee. It is static so the flag outlives the box that set it; the code
	/// here only ever sets it to true.
	/// </summary>
	public static bool rooky_prize_check = false;
	/// <summary>
	/// Runs once per box. It loads the saved values that the pickers depend on before any of them
	/// runs. The box's own object name then chooses the mode: a talk box reacts to whatever
	/// activity clone is on screen, and a result box shows a manager line and stays for 5 seconds
	/// instead of 4.
	/// </summary>
	void Start () {
		// A GameObject.Find result compared with true goes through Unity's implicit Object-to-bool
		// conversion, so each test means the named clone exists. The non-short-circuit | still
		// runs every Find in the chain.
		bool TrueorFalse = true;
		// The rank and language code are refreshed from PlayerPrefs on every box, so a value saved
		// elsewhere takes effect at the next box. lang_int is a string code compared against
		// "1".."9" and is also the column key for every text_controll.data row read below.
		produ_result_controll.rank_award_int = PlayerPrefs.GetInt("rank_award_int");
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		// Member count for the current group. RandomIdol and RandomIdol_2 draw roster indices
		// 0..NumofIdols-1 from it, so it must be read before either picker runs.
		NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
		// The name is tested here before any picker renames the object. RandomIdol and several
		// award steps set this.name to the speaker's name, so the second mode test below sees the
		// new name and such a box takes the 4-second branch.
		if (this.gameObject.name == "talk_box_text(Clone)") {
			// The activity checks are separate ifs, not else-ifs. If clones of several kinds are
			// present, every matching block runs in turn, and the last one's text and portrait are
			// what stay on screen.
			if (GameObject.Find("pre_WApp(Clone)"))
			{
				RandomIdol();
				pre_WApp();
			}
			// Filming and commercial activities share one picker: a random member speaks one of
			// the pre_Cinematography lines in their own portrait.
			if ((GameObject.Find("pre_Cinematography(Clone)") == TrueorFalse) | (GameObject.Find("pre_photo_shoot (Clone)") == TrueorFalse) | (GameObject.Find("pre_drama_shooting(Clone)") == TrueorFalse) | (GameObject.Find("pre_norveno_CF(Clone)") == TrueorFalse) | (GameObject.Find("pre_bever_CF(Clone)") == TrueorFalse))
			{
				RandomIdol();
				pre_Cinematography();
			}
			// Each countdown box advances MC_N by one, so successive boxes read the MC script in
			// order.
			if (GameObject.Find("pre_F_count_down_MC_s(Clone)"))
			{
				RandomIdol();
				pre_F_count_down_MC_s();
			}
			// Radio, autograph and variety activities alternate between a question and an answer
			// across boxes. When visible_talk_N is 0 the host asks, and pre_visible_radio stores
			// which answer bank applies. On the next box two different members are picked, and
			// pre_visible_radio_2 answers and sets the counter back to 0. This alternation depends
			// on visible_talk_N keeping its value from one box to the next.
			if ((GameObject.Find("pre_visible_radio(Clone)") == TrueorFalse) | (GameObject.Find("pre_radio(Clone)") == TrueorFalse) | (GameObject.Find("pre_Autograph_session(Clone)") == TrueorFalse) | (GameObject.Find("pre_knowing_sis(Clone)") == TrueorFalse) | (GameObject.Find("pre_audio_star(Clone)") == TrueorFalse) | (GameObject.Find("pre_runinng_w(Clone)") == TrueorFalse))
			{
				if (visible_talk_N == 0) {
					pre_visible_radio();	
				} else {
					// RandomIdol chooses the answering member and loads that member's portrait
					// fields. RandomIdol_2 then chooses a second member whose name some answers
					// quote, so the order of these two calls matters.
					RandomIdol();
					RandomIdol_2();
					pre_visible_radio_2();
				}
			}
			// Festival-type events show a fan portrait with a crowd line. RandomIdol runs first so
			// that this.name holds a member for the cheer lines that call out a name.
			if ((GameObject.Find("pre_festival_s(Clone)") == TrueorFalse) | (GameObject.Find("pre_festival_m(Clone)") == TrueorFalse) | (GameObject.Find("pre_festival_l(Clone)") == TrueorFalse) | (GameObject.Find("pre_F_count_down(Clone)") == TrueorFalse) | (GameObject.Find("pre_first_pitch(Clone)") == TrueorFalse) | (GameObject.Find("pre_first_pitch_s(Clone)") == TrueorFalse) | (GameObject.Find("pre_fan_meeting(Clone)") == TrueorFalse) | (GameObject.Find("pre_university(Clone)") == TrueorFalse))
			{
				RandomIdol();
				pre_festival();
			}
			// At a concert the speaker is drawn from the concert line-up instead of the office
			// roster, and pre_festival may answer with the concert-only lines.
			if (GameObject.Find("CONCERT(Clone)"))
			{
				RandomIdol_concert();
				pre_festival();
			}
			// Each award box performs exactly one step of award_controll, so the ceremony needs
			// one box per step.
			if (GameObject.Find("pre_award(Clone)"))
			{
				award_controll();
			}
		}
		// A result box picks a manager line by talk_box_controll.result_talk_N. Any value other
		// than 1, 2 or 3 leaves the text unchanged.
		if (this.gameObject.name == "talk_box_text_2(Clone)") {
			if (talk_box_controll.result_talk_N == 1)
			{
				result_talk_N_1();	
			}
			if (talk_box_controll.result_talk_N == 2)
			{
				result_talk_N_2();	
			}
			if (talk_box_controll.result_talk_N == 3)
			{
				result_talk_N_3();	
			}
			// Result boxes stay one second longer than talk boxes. This timed Destroy is the only
			// thing that removes either kind of box.
			Destroy(this.gameObject, 5f);
		} else {
			Destroy(this.gameObject, 4f);
		}
	}
	//--------------------------------------------------------------------------------------------------
	public void award_controll()
	{
		// Advances the award ceremony by one step per box, driven by award_int. Round one runs
		// steps 0–10, round two 11–19 and round three 20–28, and steps 29–31 close the show. In
		// each round the hosts open, the curtain moves, three nominees appear, a drum roll plays
		// and the prize is revealed. When get_prize reports a win (prize_get_int == 1), the
		// counter detours through fan-chatter sub-steps such as 10.1..10.8 and then jumps to the
		// next round's first whole step. Gender is re-read from the group's saved setting on every
		// step.
		gender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
		// Step 0 opens round one. In solo mode the two opening lines are shared between the
		// player's idol and an MC. For a male group the idol speaks this line in his own portrait
		// and the MC answers on step 1; for a female group the roles swap. In group mode both
		// lines come from MC sprites.
		if (award_int == 0)
		{
			RandomIdol();
			if (schedule_controll_2.solo_check == 1)
			{
				if (gender == "m")
				{
					talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[794][setting_controll.lang_int]);
					// This portrait rule appears throughout. If the idol's saved hair still equals
					// the base hair for that idol number, the base sprite under Train_hair is
					// shown; otherwise the NewHairID sprite under Idol_Hair is shown. Both paths
					// carry the _b suffix.
					if (BasicHairID == HairID)
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
					}
					else 
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
					}
				}
				if (gender == "f")
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_1);
					talk_text.text = string.Format("MC : {0}", (string)text_controll.data[794][setting_controll.lang_int]);	
				}
			}
			else 
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_1);
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[794][setting_controll.lang_int]);		
			}
			// Whole-number steps advance with ++, so the next box reads the next step.
			award_int++;
		}
		else if (award_int == 1)
		{
			RandomIdol();
			if (schedule_controll_2.solo_check == 1)
			{
				if (gender == "m")
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_2);
					talk_text.text = string.Format("MC : {0}", (string)text_controll.data[795][setting_controll.lang_int]);
				}
				if (gender == "f")
				{
					talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[795][setting_controll.lang_int]);	
					if (BasicHairID == HairID)
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
					}
					else 
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
					}
				}
			}
			else 
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_2);
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[795][setting_controll.lang_int]);
			}
			award_int++;
		}
		else if (award_int == 2)
		{
			RandomIdol();
			if (schedule_controll_2.solo_check == 1)
			{
				if (gender == "m")
				{
					if (date_controll.year == 1)
					{
						award_select = 0;
						talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[796][setting_controll.lang_int]);
					}
					else
					{
						// award_select must keep its value until step 10, because get_prize in the
						// reveal box tests it to decide the round-one winner.
						award_select = UnityEngine.Random.Range(1, 4);
						talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[796 + award_select][setting_controll.lang_int]);
					}
					if (BasicHairID == HairID)
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
					}
					else 
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
					}
				}
				if (gender == "f")
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_1);
					if (date_controll.year == 1)
					{
						award_select = 0;
						talk_text.text = string.Format("MC : {0}", (string)text_controll.data[796][setting_controll.lang_int]);
					}
					else
					{
						award_select = UnityEngine.Random.Range(1, 4);
						talk_text.text = string.Format("MC : {0}", (string)text_controll.data[796 + award_select][setting_controll.lang_int]);
					}
				}
			}
			else 
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_1);
				if (date_controll.year == 1)
				{
					award_select = 0;
					talk_text.text = string.Format("MC : {0}", (string)text_controll.data[796][setting_controll.lang_int]);
				}
				else
				{
					award_select = UnityEngine.Random.Range(1, 4);
					talk_text.text = string.Format("MC : {0}", (string)text_controll.data[796 + award_select][setting_controll.lang_int]);
				}
			}
			award_int++;
		}
		else if (award_int == 3)
		{
			RandomIdol();
			if (schedule_controll_2.solo_check == 1)
			{
				if (gender == "m")
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_2);
					if (date_controll.year == 1)
					{
						talk_text.text = string.Format("MC : {0}", (string)text_controll.data[839][setting_controll.lang_int]);
					}
					else
					{
						// These tests rely on award_select still holding the value drawn in step 2
						// by the previous box.
						if (award_select == 1) {
							talk_text.text = string.Format("MC : {0}", (string)text_controll.data[840][setting_controll.lang_int]);	
						}
						if (award_select == 2) {
							talk_text.text = string.Format("MC : {0}", (string)text_controll.data[841][setting_controll.lang_int]);
						}
						if (award_select == 3) {
							talk_text.text = string.Format("MC : {0}", (string)text_controll.data[842][setting_controll.lang_int]);
						}
					}
				}
				if (gender == "f")
				{
					if (date_controll.year == 1)
					{
						talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[839][setting_controll.lang_int]);
					}
					else
					{
						if (award_select == 1) {
							talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[840][setting_controll.lang_int]);	
						}
						if (award_select == 2) {
							talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[841][setting_controll.lang_int]);
						}
						if (award_select == 3) {
							talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[842][setting_controll.lang_int]);
						}
					}
					if (BasicHairID == HairID)
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
					}
					else 
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
					}
				}
			}
			else 
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_2);
				if (date_controll.year == 1)
				{
					talk_text.text = string.Format("MC : {0}", (string)text_controll.data[839][setting_controll.lang_int]);
				}
				else
				{
					if (award_select == 1) {
						talk_text.text = string.Format("MC : {0}", (string)text_controll.data[840][setting_controll.lang_int]);	
					}
					if (award_select == 2) {
						talk_text.text = string.Format("MC : {0}", (string)text_controll.data[841][setting_controll.lang_int]);
					}
					if (award_select == 3) {
						talk_text.text = string.Format("MC : {0}", (string)text_controll.data[842][setting_controll.lang_int]);
					}
				}
			}
			// Trophies are laid out before the nominees arrive. Each nominee spawner later
			// destroys the trophy object that carries its number.
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().trophy_setting();
			award_int++;
		}
		else if (award_int == 4)
		{
			// Steps 4 to 7 present the nominees. The curtain moves, then one box each spawns the
			// left, middle and right nominee. The spawners write the MC's announcement themselves,
			// so these steps only set the MC portrait.
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().curtain_check();
			talk_text.text = string.Format("MC : {0}", (string)text_controll.data[802][setting_controll.lang_int]);
			award_int++;
		}
		else if (award_int == 5)
		{
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			// idol_spwan_upstair writes the line that names the left nominee and records it in
			// candidate[0].
			idol_spwan_upstair();
			award_int++;
		}
		else if (award_int == 6)
		{
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			// The middle slot is filled by either the player's group or a rival, depending on
			// round and rank. idol_spwan_upstair_2 reads award_int to know the round, so it must
			// run before the ++ below.
			idol_spwan_upstair_2();
			award_int++;
		}
		else if (award_int == 7)
		{
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			idol_spwan_upstair_3();
			award_int++;
		}
		else if (award_int == 8)
		{
			// The drum-roll step plays award_drum and moves the curtain again; rounds two and
			// three repeat it at steps 17 and 26.
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().award_drum();
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			talk_text.text = string.Format("MC : {0}", (string)text_controll.data[803][setting_controll.lang_int]);	
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().curtain_check();
			award_int++;
		}
		else if (award_int == 9)
		{
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			talk_text.text = string.Format("MC : {0}", (string)text_controll.data[650][setting_controll.lang_int]);		
			award_int++;
		}
		else if (award_int == 10)
		{
			// Step 10 reveals the winner. get_prize makes the decision and uses award_int to tell
			// which round it is, so it must run before award_int changes here. On a win it sets
			// prize_get_int to 1, and the counter moves to 10.1 instead of 11.
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().bbangbba();
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().curtain_check();
			Debug.LogFormat("prize_get_int == {0}", prize_get_int);
			get_prize();
			Debug.LogFormat("prize_get_int == {0}", prize_get_int);
			if (prize_get_int == 1)
			{
				// Sub-steps are set to exact float literals and compared with the same literals,
				// which keeps the == tests exact. ++ cannot be used for them, because 10.1 + 1 is
				// 11.1, which no branch matches.
				award_int = 10.1f;
			}
			else 
			{
				award_int++;
			}
		}
		else if (award_int == 10.1f)
		{
			// Sub-steps 10.1 to 10.8 are fan chatter after a round-one win. RandomIdol sees
			// award_int strictly between 10 and 11, so it picks any member at random even in solo
			// mode. The lines run as follows: three random picks from 811..817 (Range(0, 7)), then
			// 818, then 819, then the fan club name followed by 820, then two random picks from
			// 821..824 (Range(0, 4)). After that the counter jumps straight to 11.
			RandomIdol();
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().award_3();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 7);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[811 + fan_talk_int][setting_controll.lang_int]);
			award_int = 10.2f;
		}
		else if (award_int == 10.2f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 7);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[811 + fan_talk_int][setting_controll.lang_int]);	
			award_int = 10.3f;
		}
		else if (award_int == 10.3f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 7);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[811 + fan_talk_int][setting_controll.lang_int]);
			award_int = 10.4f;
		}
		else if (award_int == 10.4f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[818][setting_controll.lang_int]);	
			award_int = 10.5f;
		}
		else if (award_int == 10.5f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[819][setting_controll.lang_int]);	
			award_int = 10.6f;
		}
		else if (award_int == 10.6f)
		{
			RandomIdol();
			// The fan club name is re-read from PlayerPrefs for the current group just before it
			// is quoted.
			manage_company.FanClubName = PlayerPrefs.GetString("FanClubName_" + IdolGroup.NowGroup_N);
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			talk_text.text = string.Format("{0} : {1}!! {2}", this.name, (string)manage_company.FanClubName, (string)text_controll.data[820][setting_controll.lang_int]);	
			award_int = 10.7f;
		}
		else if (award_int == 10.7f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 4);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[821 + fan_talk_int][setting_controll.lang_int]);	
			award_int = 10.8f;
		}
		else if (award_int == 10.8f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 4);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[821 + fan_talk_int][setting_controll.lang_int]);	
			award_int = 11;
		}
		else if (award_int == 11)
		{
			// Step 11 opens round two. The award music returns, the repeating fan_talk on this box
			// is stopped, and award_select is fixed at 4, which random_prize maps to the
			// trophy_<main_prize_img_int>_1 sprite. The host setup on pre_award is redone before
			// the same alternating opening lines as round one, here using 800 and then 843.
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().award();
			this.CancelInvoke("fan_talk");
			// prize_get_int is cleared here so that the detour test at step 19 reflects only round
			// two's result.
			prize_get_int = 0;
			award_select = 4;
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().MC_my_idol_setting();
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().MC_2_setting();
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().curtain_check();
			RandomIdol();
			if (schedule_controll_2.solo_check == 1)
			{
				if (gender == "m")
				{
					talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[800][setting_controll.lang_int]);
					if (BasicHairID == HairID)
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
					}
					else 
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
					}
				}
				if (gender == "f")
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_1);
					talk_text.text = string.Format("MC : {0}", (string)text_controll.data[800][setting_controll.lang_int]);	
				}
			}
			else 
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_1);
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[800][setting_controll.lang_int]);		
			}
			// Trophies are laid out again for round two, because the round-one nominees destroyed
			// theirs.
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().trophy_setting();
			award_int++;
		}
		else if (award_int == 12)
		{
			// Step 12 is the second opening line; as in step 1, the speaker in solo mode is the
			// host who did not speak the previous line.
			RandomIdol();
			if (schedule_controll_2.solo_check == 1)
			{
				if (gender == "m")
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_2);
					talk_text.text = string.Format("MC : {0}", (string)text_controll.data[843][setting_controll.lang_int]);
				}
				if (gender == "f")
				{
					talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[843][setting_controll.lang_int]);	
					if (BasicHairID == HairID)
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
					}
					else 
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
					}
				}
			}
			else 
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_2);
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[843][setting_controll.lang_int]);
			}
			award_int++;
		}
		else if (award_int == 13)
		{
			// Steps 13 to 19 repeat steps 4 to 10 for round two. idol_spwan_upstair_2 and
			// get_prize tell the rounds apart by testing award_int for 15 and 19.
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().curtain_check();
			talk_text.text = string.Format("MC : {0}", (string)text_controll.data[802][setting_controll.lang_int]);
			award_int++;
		}
		else if (award_int == 14)
		{
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			idol_spwan_upstair();
			award_int++;
		}
		else if (award_int == 15)
		{
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			idol_spwan_upstair_2();
			award_int++;
		}
		else if (award_int == 16)
		{
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			idol_spwan_upstair_3();
			award_int++;
		}
		else if (award_int == 17)
		{
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().award_drum();
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			talk_text.text = string.Format("MC : {0}", (string)text_controll.data[803][setting_controll.lang_int]);
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().curtain_check();
			award_int++;
		}
		else if (award_int == 18)
		{
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			talk_text.text = string.Format("MC : {0}", (string)text_controll.data[650][setting_controll.lang_int]);
			award_int++;
		}
		else if (award_int == 19)
		{
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().bbangbba();
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().curtain_check();
			get_prize();
			if (prize_get_int == 1)
			{
				award_int = 19.1f;
			}
			else 
			{
				award_int++;
			}
		}
		else if (award_int == 19.1f)
		{
			// Sub-steps 19.1 to 19.8 follow the same fan script as 10.1 to 10.8. RandomIdol again
			// picks from the whole roster, because award_int lies between 19 and 20.
			RandomIdol();
			RandomIdol();
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().award_3();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 7);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[811 + fan_talk_int][setting_controll.lang_int]);
			award_int = 19.2f;
		}
		else if (award_int == 19.2f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 7);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[811 + fan_talk_int][setting_controll.lang_int]);	
			award_int = 19.3f;
		}
		else if (award_int == 19.3f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 7);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[811 + fan_talk_int][setting_controll.lang_int]);
			award_int = 19.4f;
		}
		else if (award_int == 19.4f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[818][setting_controll.lang_int]);	
			award_int = 19.5f;
		}
		else if (award_int == 19.5f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[819][setting_controll.lang_int]);	
			award_int = 19.6f;
		}
		else if (award_int == 19.6f)
		{
			RandomIdol();
			manage_company.FanClubName = PlayerPrefs.GetString("FanClubName_" + IdolGroup.NowGroup_N);
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			talk_text.text = string.Format("{0} : {1}!! {2}", this.name, (string)manage_company.FanClubName, (string)text_controll.data[820][setting_controll.lang_int]);	
			award_int = 19.7f;
		}
		else if (award_int == 19.7f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 4);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[821 + fan_talk_int][setting_controll.lang_int]);	
			award_int = 19.8f;
		}
		else if (award_int == 19.8f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 4);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[821 + fan_talk_int][setting_controll.lang_int]);	
			award_int = 20;
		}
		else if (award_int == 20)
		{
			// Step 20 opens round three with award_select 5. In random_prize this maps to the
			// trophy_<main_prize_img_int> sprite, without the _1 suffix. The opening lines are 801
			// and then 844.
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().award();
			this.CancelInvoke("fan_talk");
			prize_get_int = 0;
			award_select = 5;
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().MC_my_idol_setting();
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().MC_2_setting();
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().curtain_check();
			RandomIdol();
			if (schedule_controll_2.solo_check == 1)
			{
				if (gender == "m")
				{
					talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[801][setting_controll.lang_int]);
					if (BasicHairID == HairID)
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
					}
					else 
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
					}
				}
				if (gender == "f")
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_1);
					talk_text.text = string.Format("MC : {0}", (string)text_controll.data[801][setting_controll.lang_int]);	
				}
			}
			else 
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_1);
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[801][setting_controll.lang_int]);		
			}
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().trophy_setting();
			award_int++;
		}
		else if (award_int == 21)
		{
			RandomIdol();
			if (schedule_controll_2.solo_check == 1)
			{
				if (gender == "m")
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_2);
					talk_text.text = string.Format("MC : {0}", (string)text_controll.data[844][setting_controll.lang_int]);
				}
				if (gender == "f")
				{
					talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[844][setting_controll.lang_int]);	
					if (BasicHairID == HairID)
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
					}
					else 
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
					}
				}
			}
			else 
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_2);
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[844][setting_controll.lang_int]);
			}
			award_int++;
		}
		else if (award_int == 22)
		{
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().curtain_check();
			talk_text.text = string.Format("MC : {0}", (string)text_controll.data[802][setting_controll.lang_int]);
			award_int++;
		}
		else if (award_int == 23)
		{
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			idol_spwan_upstair();
			award_int++;
		}
		else if (award_int == 24)
		{
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			idol_spwan_upstair_2();
			award_int++;
		}
		else if (award_int == 25)
		{
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			idol_spwan_upstair_3();
			award_int++;
		}
		else if (award_int == 26)
		{
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().award_drum();
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			talk_text.text = string.Format("MC : {0}", (string)text_controll.data[803][setting_controll.lang_int]);
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().curtain_check();
			award_int++;
		}
		else if (award_int == 27)
		{
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			talk_text.text = string.Format("MC : {0}", (string)text_controll.data[650][setting_controll.lang_int]);
			award_int++;
		}
		else if (award_int == 28)
		{
			// Before the final reveal, every child of Down_fan gets the sche_fan_1 animator
			// controller, loaded from Resources once per child.
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().bbangbba();
			foreach (Transform child in GameObject.Find("Down_fan").transform)
			{
				child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
			}
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_3);
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().curtain_check();
			get_prize();
			if (prize_get_int == 1)
			{
				award_int = 28.1f;
			}
			else 
			{
				award_int++;
			}
		}
		else if (award_int == 28.1f)
		{
			// Round three's fan script differs from the other two rounds. It shows four random
			// lines from 811..817, then 818, then the fan club cheer with 820 (no 819 step), then
			// two lines from 821..824, before moving on to step 29.
			RandomIdol();
			RandomIdol();
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().award_3();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 7);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[811 + fan_talk_int][setting_controll.lang_int]);
			award_int = 28.2f;
		}
		else if (award_int == 28.2f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 7);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[811 + fan_talk_int][setting_controll.lang_int]);	
			award_int = 28.3f;
		}
		else if (award_int == 28.3f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 7);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[811 + fan_talk_int][setting_controll.lang_int]);
			award_int = 28.4f;
		}
		else if (award_int == 28.4f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 7);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[811 + fan_talk_int][setting_controll.lang_int]);
			award_int = 28.5f;
		}
		else if (award_int == 28.5f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[818][setting_controll.lang_int]);	
			award_int = 28.6f;
		}
		else if (award_int == 28.6f)
		{
			RandomIdol();
			manage_company.FanClubName = PlayerPrefs.GetString("FanClubName_" + IdolGroup.NowGroup_N);
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			talk_text.text = string.Format("{0} : {1}!! {2}", this.name, (string)manage_company.FanClubName, (string)text_controll.data[820][setting_controll.lang_int]);	
			award_int = 28.7f;
		}
		else if (award_int == 28.7f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 4);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[821 + fan_talk_int][setting_controll.lang_int]);	
			award_int = 28.8f;
		}
		else if (award_int == 28.8f)
		{
			RandomIdol();
			if (BasicHairID == HairID)
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
			}
			else 
			{
				talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
			}
			int fan_talk_int = UnityEngine.Random.Range(0, 4);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[821 + fan_talk_int][setting_controll.lang_int]);		
			award_int = 29;
		}
		else if (award_int == 29)
		{
			RandomIdol();
			if (schedule_controll_2.solo_check == 1)
			{
				if (prize_get_int == 1)
				{
					
				}
				else 
				{
					GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().MC_my_idol_setting();
				}
				if (gender == "m")
				{
					talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[804][setting_controll.lang_int]);
					if (BasicHairID == HairID)
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
					}
					else 
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
					}
				}
				if (gender == "f")
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_1);
					talk_text.text = string.Format("MC : {0}", (string)text_controll.data[804][setting_controll.lang_int]);	
				}
			}
			else 
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_1);
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[804][setting_controll.lang_int]);		
			}
			// Both values are cleared so that no later code reads a stale win flag or prize kind.
			// award_int itself is not reset.
			prize_get_int = 0;
			award_select = 0;
			award_int++;
		}
		else if (award_int == 30)
		{
			RandomIdol();
			if (schedule_controll_2.solo_check == 1)
			{
				if (gender == "m")
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_2);
					talk_text.text = string.Format("MC : {0}", (string)text_controll.data[805][setting_controll.lang_int]);
				}
				if (gender == "f")
				{
					talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[805][setting_controll.lang_int]);	
					if (BasicHairID == HairID)
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
					}
					else 
					{
						talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
					}
				}
			}
			else 
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>(pre_award.mcf_2);
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[805][setting_controll.lang_int]);
			}
			award_int++;
		}
		else if (award_int == 31)
		{
			// On the last step the curtain moves once more and award_int becomes 32. No branch
			// matches 32, so any later award box leaves the text unchanged.
			GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().curtain_check();
			award_int++;
		}
	}
	//--------------------------------------------------------------------------------------------------
	public void idol_spwan_upstair() {
		int candidate_int = UnityEngine.Random.Range(1, 6);
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/dummy_idol_" + candidate_int);
		Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/dummy_idol_" + candidate_int));
		Main_controll._child.transform.SetParent(GameObject.Find("candidate").transform);
		Main_controll._child.transform.localPosition = new Vector3(-13f, 91f, 0);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		talk_text.text = string.Format("MC : {0}!!", (string)text_controll.data[748 + candidate_int][setting_controll.lang_int]);
		candidate[0] = candidate_int;
		Destroy(GameObject.Find("trophy_" + candidate_int));
	}
	/// <summary>
	/// Fills the middle slot with either the player's group or a random rival, depending on the
	/// round (read from award_int) and the saved rank. In round one (step 6), the group appears in
	/// year 1 when rank_award_int is at most 999, and in every later year. In round two (step 15)
	/// it appears for ranks 11..100. In round three (step 24) it appears for ranks 1..10 unless
	/// rooky_prize_check is set. PlayerPrefs.GetInt returns 0 for an absent key, which passes the
	/// year-1 test but none of the others.
	/// </summary>
	public void idol_spwan_upstair_2() {
		produ_result_controll.rank_award_int = PlayerPrefs.GetInt("rank_award_int");
		if (award_int == 6)
		{
			if (date_controll.year == 1)
			{
				if (produ_result_controll.rank_award_int <= 999)
				{
					// When the group takes the slot, this.name becomes the group name so the MC
					// line can quote it, and pre_award spawns the group's figures. fan_talk then
					// starts repeating every 0.5 s, and candidate[1] becomes 100. No dummy prefab
					// uses 100, so random_prize treats it as the group and never picks that slot.
					this.name = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
					talk_text.text = string.Format("MC : {0}!!", this.name);
					GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().idol_spwan();
					if (schedule_controll_2.solo_check == 1)
					{
						// MC_my_idol_setting runs once for each child of Idol_folder, and not at
						// all when that folder is empty.
						foreach (Transform child in GameObject.Find("Idol_folder").transform)
						{
							GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().MC_my_idol_setting();
						}
					}
					this.InvokeRepeating("fan_talk", 0, 0.5f);
					candidate[1] = 100;
				}
				else 
				{
					random_idol_spwan();		
				}
			}
			else 
			{
				this.name = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
				talk_text.text = string.Format("MC : {0}!!", this.name);
				GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().idol_spwan();
				if (schedule_controll_2.solo_check == 1)
				{
					foreach (Transform child in GameObject.Find("Idol_folder").transform)
					{
						GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().MC_my_idol_setting();
					}
				}
				this.InvokeRepeating("fan_talk", 0, 0.5f);
				candidate[1] = 100;
			}
		}
		else if (award_int == 15)
		{
			// In round two the group is a nominee only for ranks 11..100; the top ten are kept for
			// round three.
			if (produ_result_controll.rank_award_int <= 100 && produ_result_controll.rank_award_int > 10)
			{
				this.name = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
				talk_text.text = string.Format("MC : {0}!!", this.name);
				GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().idol_spwan();
				if (schedule_controll_2.solo_check == 1)
				{
					foreach (Transform child in GameObject.Find("Idol_folder").transform)
					{
						GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().MC_my_idol_setting();
					}
				}
				this.InvokeRepeating("fan_talk", 0, 0.5f);
				candidate[1] = 100;
			}
			else 
			{
				random_idol_spwan();
			}
		}
		else if (award_int == 24)
		{
			// Once the group has won the first-year prize, round three always shows a rival in the
			// middle slot, whatever the rank.
			if (rooky_prize_check)
			{
				random_idol_spwan();
			}
			else 
			{
				if (produ_result_controll.rank_award_int <= 10 && produ_result_controll.rank_award_int >= 1)
				{
					this.name = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
					talk_text.text = string.Format("MC : {0}!!", this.name);
					GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().idol_spwan();
					if (schedule_controll_2.solo_check == 1)
					{
						foreach (Transform child in GameObject.Find("Idol_folder").transform)
						{
							GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().MC_my_idol_setting();
						}
					}
					this.InvokeRepeating("fan_talk", 0, 0.5f);
					candidate[1] = 100;
				}
				else 
				{
					random_idol_spwan();	
				}
			}
		}
	}
	/// <summary>
	/// Spawns the right nominee, dummy_idol_8..13 (Range(8, 14)), at (1094, 79), using the same
	/// scale reset as the other spawners.
	/// </summary>
	public void idol_spwan_upstair_3() {
		// The middle slot may have started fan_talk on this box, so it is stopped before the right
		// nominee is presented.
		this.CancelInvoke("fan_talk");
		int candidate_int = UnityEngine.Random.Range(8, 14);
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/dummy_idol_" + candidate_int);
		Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/dummy_idol_" + candidate_int));
		Main_controll._child.transform.SetParent(GameObject.Find("candidate").transform);
		Main_controll._child.transform.localPosition = new Vector3(1094f, 79f, 0);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		candidate[2] = candidate_int;
		Destroy(GameObject.Find("trophy_" + candidate_int));
		if (candidate_int < 9)
		{
			talk_text.text = string.Format("MC : {0}!!", (string)text_controll.data[748 + candidate_int][setting_controll.lang_int]);
		}
		else 
		{
			candidate_int -= 9;
			talk_text.text = string.Format("MC : {0}!!", (string)text_controll.data[830 + candidate_int][setting_controll.lang_int]);
		}
	}
	/// <summary>
	/// Spawns one sell_talk bubble under sche_panel at a random x in -535..535 and a fixed y of
	/// -491, with the scale reset as for the nominees. It is started with InvokeRepeating(…, 0,
	/// 0.5f), so it fires immediately and then every half second until a CancelInvoke on the same
	/// box.
	/// </summary>
	public void fan_talk() {
		Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_talk");
		Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_talk"));
		Main_controll._child.transform.SetParent(GameObject.Find("sche_panel").transform);
		float f = UnityEngine.Random.Range(-535f, 535f);
		Main_controll._child.transform.localPosition = new Vector3(f, -491f, 0);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	/// <summary>
	/// Decides the winner of the current round from award_int (10, 19 or 28), the saved rank and
	/// the year. On a win it sets prize_get_int to 1, spawns the group's prize figures, empties
	/// idol_folder_0_0 and idol_folder_0_1, renames the box after the group, and appends a record
	/// to sche_result_controll.PrizeInfo. Otherwise random_prize gives the prize to a nominee. Each
	/// round's branch runs only when award_int matches, so this must be called before
	/// award_controll moves the counter.
	/// </summary>
	public void get_prize() {
		produ_result_controll.rank_award_int = PlayerPrefs.GetInt("rank_award_int");
		GroupName = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
		// Year and month default to 1 when the group has no saved date. They are used only in the
		// prize record.
		int temp_year = PlayerPrefs.GetInt("year_" + IdolGroup.NowGroup_N, 1);
		int temp_month = PlayerPrefs.GetInt("month_" + IdolGroup.NowGroup_N, 1);
		if (award_int == 10)
		{
			if (date_controll.year == 1)
			{
				// First-year prize: ranks 1..100 win. This is the only win that sets
				// rooky_prize_check, and it pays no money. A record for a win in year 1, month 4
				// reads "1/0/<icon>/1/4/<group>", following the field order Prize_N, icon, year,
				// month, group.
				if (produ_result_controll.rank_award_int <= 100 && produ_result_controll.rank_award_int >= 1)
				{
					rooky_prize_check = true;
					prize_get_int = 1;
					trophy_get_int++;
					GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().pize_idol_spwan();
					this.name = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
					foreach (Transform child in GameObject.Find("idol_folder_0_0").transform)
					{
						Destroy(child.gameObject);
					}
					foreach (Transform child in GameObject.Find("idol_folder_0_1").transform)
					{
						Destroy(child.gameObject);
					}
					talk_text.text = string.Format("MC : {0}!!", this.name);
					this.InvokeRepeating("fan_talk", 0, 0.5f);
					Prize_N = 0;
					// trophy_get_int is incremented for this win and for wins in rounds two and
					// three, but not for the later-year round-one prizes.
					sche_result_controll.PrizeInfo.Add(string.Format("1/{0}/{1}/{2}/{3}/{4}", Prize_N, pre_award.PrizeIconName, temp_year, temp_month, GroupName));
				}
				else 
				{
					random_prize();
				}
			}
			else 
			{
				// In later years, award_select 1 is won when the rank is above 200, award_select 2
				// when the group is in its tenth year or later, and award_select 3 for ranks 1..5.
				// Each pays 30 to Money_controll.alone and then calls G_controll. A rank of 0 from
				// an absent key wins none of them.
				if (award_select == 1)
				{
					if (produ_result_controll.rank_award_int > 200)
					{
						prize_get_int = 1;
						GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().pize_idol_spwan();
						this.name = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
						Money_controll.alone += 30;
						Money_controll.G_controll();
						foreach (Transform child in GameObject.Find("idol_folder_0_0").transform)
						{
							Destroy(child.gameObject);
						}
						foreach (Transform child in GameObject.Find("idol_folder_0_1").transform)
						{
							Destroy(child.gameObject);
						}
						talk_text.text = string.Format("MC : {0}!!", this.name);
						Prize_N = 1;
						sche_result_controll.PrizeInfo.Add(string.Format("1/{0}/{1}/{2}/{3}/{4}", Prize_N, pre_award.PrizeIconName, temp_year, temp_month, GroupName));
					}
					else 
					{
						random_prize();
					}
				}
				if (award_select == 2)
				{
					if (date_controll.year >= 10)
					{
						prize_get_int = 1;
						GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().pize_idol_spwan();
						this.name = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
						Money_controll.alone += 30;
						Money_controll.G_controll();
						foreach (Transform child in GameObject.Find("idol_folder_0_0").transform)
						{
							Destroy(child.gameObject);
						}
						foreach (Transform child in GameObject.Find("idol_folder_0_1").transform)
						{
							Destroy(child.gameObject);
						}
						talk_text.text = string.Format("MC : {0}!!", this.name);
						this.InvokeRepeating("fan_talk", 0, 0.5f);
						Prize_N = 2;
						sche_result_controll.PrizeInfo.Add(string.Format("1/{0}/{1}/{2}/{3}/{4}", Prize_N, pre_award.PrizeIconName, temp_year, temp_month, GroupName));
					}
					else 
					{
						random_prize();
					}
				}
				if (award_select == 3)
				{
					if (produ_result_controll.rank_award_int <= 5 && produ_result_controll.rank_award_int >= 1)
					{
						prize_get_int = 1;
						GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().pize_idol_spwan();
						this.name = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
						Money_controll.alone += 30;
						Money_controll.G_controll();
						foreach (Transform child in GameObject.Find("idol_folder_0_0").transform)
						{
							Destroy(child.gameObject);
						}
						foreach (Transform child in GameObject.Find("idol_folder_0_1").transform)
						{
							Destroy(child.gameObject);
						}
						talk_text.text = string.Format("MC : {0}!!", this.name);
						this.InvokeRepeating("fan_talk", 0, 0.5f);
						Prize_N = 3;
						sche_result_controll.PrizeInfo.Add(string.Format("1/{0}/{1}/{2}/{3}/{4}", Prize_N, pre_award.PrizeIconName, temp_year, temp_month, GroupName));
					}
					else 
					{
						random_prize();
					}
				}
			}
		}
		// Round two goes straight to random_prize once rooky_prize_check is set. Otherwise ranks
		// 11..20 win, pay 50 and record Prize_N 4.
		if (award_int == 19)
		{
			if (rooky_prize_check)
			{
				random_prize();
			}
			else 
			{
				if (produ_result_controll.rank_award_int <= 20 && produ_result_controll.rank_award_int > 10)
				{
					prize_get_int = 1;
					trophy_get_int++;
					GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().pize_idol_spwan();
					this.name = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
					Money_controll.alone += 50;
					Money_controll.G_controll();
					foreach (Transform child in GameObject.Find("idol_folder_0_0").transform)
					{
						Destroy(child.gameObject);
					}
					foreach (Transform child in GameObject.Find("idol_folder_0_1").transform)
					{
						Destroy(child.gameObject);
					}
					talk_text.text = string.Format("MC : {0}!!", this.name);
					this.InvokeRepeating("fan_talk", 0, 0.5f);
					Prize_N = 4;
					sche_result_controll.PrizeInfo.Add(string.Format("1/{0}/{1}/{2}/{3}/{4}", Prize_N, pre_award.PrizeIconName, temp_year, temp_month, GroupName));
				}
				else 
				{
					random_prize();
				}
			}
		}
		// Round three is won only at rank exactly 1, which pays 100 and records Prize_N 5, and
		// again only while rooky_prize_check is false.
		if (award_int == 28)
		{
			if (rooky_prize_check)
			{
				random_prize();
			}
			else 
			{
				if (produ_result_controll.rank_award_int == 1)
				{
					prize_get_int = 1;
					trophy_get_int++;
					GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().pize_idol_spwan();
					this.name = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
					Money_controll.alone += 100;
					Money_controll.G_controll();
					foreach (Transform child in GameObject.Find("idol_folder_0_0").transform)
					{
						Destroy(child.gameObject);
					}
					foreach (Transform child in GameObject.Find("idol_folder_0_1").transform)
					{
						Destroy(child.gameObject);
					}
					talk_text.text = string.Format("MC : {0}!!", this.name);
					this.InvokeRepeating("fan_talk", 0, 0.5f);
					Prize_N = 5;
					sche_result_controll.PrizeInfo.Add(string.Format("1/{0}/{1}/{2}/{3}/{4}", Prize_N, pre_award.PrizeIconName, temp_year, temp_month, GroupName));
				}
				else 
				{
					random_prize();
				}
			}
		}
	}
	public void random_idol_spwan() {
		int candidate_int = UnityEngine.Random.Range(6, 8);
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/dummy_idol_" + candidate_int);
		Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/dummy_idol_" + candidate_int));
		Main_controll._child.transform.SetParent(GameObject.Find("candidate").transform);
		Main_controll._child.transform.localPosition = new Vector3(563f, 88f, 0);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		talk_text.text = string.Format("MC : {0}!!", (string)text_controll.data[748 + candidate_int][setting_controll.lang_int]);
		candidate[1] = candidate_int;
		Destroy(GameObject.Find("trophy_" + candidate_int));
	}
	/// <summary>
	/// Gives the prize to one of the three nominees after the trophy display is blanked. ran_int
	/// picks a slot from 0..2.
	/// </summary>
	public void random_prize() {
		GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().trophy_setting_blank();
		int ran_int = UnityEngine.Random.Range(0, 3);
		// If the roll lands on the middle slot while it holds the player's group (100), a coin
		// flip moves the win to slot 2 or slot 0, so the group never wins through this path.
		if (ran_int == 1 && candidate[1] == 100)
		{
			int temp = UnityEngine.Random.Range(0, 2);
			if (temp == 0)
			{
				ran_int = 2;
			}
			if (temp == 1)
			{
				ran_int = 0;
			}
		}
		// The winner's podium figure is destroyed by its clone name and respawned under
		// candidate_2 at (558, -236), with the prefab's scale.
		Destroy(GameObject.Find("dummy_idol_" + candidate[ran_int] + "(Clone)"));
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/dummy_idol_" + candidate[ran_int]);
		Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/dummy_idol_" + candidate[ran_int]));
		Main_controll._child.transform.SetParent(GameObject.Find("candidate_2").transform);
		Main_controll._child.transform.localPosition = new Vector3(558f, -236f, 0);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		// If a trophy object with the winner's number exists, its sprite depends on award_select:
		// 0 gives trophy_12, 1 gives trophy_11, 2 gives trophy_10, 3 gives trophy_13, 4 gives
		// trophy_<main_prize_img_int>_1 and 5 gives trophy_<main_prize_img_int>.
		if (GameObject.Find("trophy_" + candidate[ran_int])) 
		{
			if (award_select == 0) {
				GameObject.Find("trophy_" + candidate[ran_int]).GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/trophy_12");	
			}
			if (award_select == 1) {
				GameObject.Find("trophy_" + candidate[ran_int]).GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/trophy_11");	
			}
			if (award_select == 2) {
				GameObject.Find("trophy_" + candidate[ran_int]).GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/trophy_10");	
			}
			if (award_select == 3) {
				GameObject.Find("trophy_" + candidate[ran_int]).GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/trophy_13");	
			}
			if (award_select == 4) {
				GameObject.Find("trophy_" + candidate[ran_int]).GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/trophy_" + main_prize_img_int + "_1");	
			}
			if (award_select == 5) {
				GameObject.Find("trophy_" + candidate[ran_int]).GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/trophy_" + main_prize_img_int);	
			}
		}
		if (candidate[ran_int] < 9) {
			talk_text.text = string.Format("MC : {0}!! {1}!!", (string)text_controll.data[748 + candidate[ran_int]][setting_controll.lang_int], (string)text_controll.data[757][setting_controll.lang_int]);	
		}
		else 
		{
			talk_text.text = string.Format("MC : {0}!! {1}!!", (string)text_controll.data[821 + candidate[ran_int]][setting_controll.lang_int], (string)text_controll.data[757][setting_controll.lang_int]);	
		}
	}
	/// <summary>
	/// Chooses the speaking member and loads the fields that every portrait and name line reads:
	/// TalkingIdol_Number, HairID, BasicHairID, NewHairID and this.name. In solo mode the speaker
	/// is the member scheduled for the current week, except during the fan-chatter sub-steps, which
	/// are recognised by award_int lying strictly between 10 and 11, 19 and 20, or 28 and 29.
	/// Outside solo mode the speaker is always a random roster member.
	/// </summary>
	public void RandomIdol() {
		if (schedule_controll_2.solo_check == 1)
		{
			if ((award_int > 10 && award_int < 11) | (award_int > 19 && award_int < 20) | (award_int > 28 && award_int < 29))
			{
				// Range(0, NumofIdols) excludes its upper bound, so the index runs from 0 to
				// NumofIdols-1 into setIdolsinOffice.Idol_Numbers.
				int ran_N = UnityEngine.Random.Range(0, NumofIdols);
				TalkingIdol_Number = setIdolsinOffice.Idol_Numbers[ran_N];
			}
			else
			{
				// what_week_int is treated as 1-based here, so week 1 reads element 0 of
				// choice_N_Idol_N.
				TalkingIdol_Number = schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1].ToString();
			}
		}
		else
		{
			int ran_N = UnityEngine.Random.Range(0, NumofIdols);
			TalkingIdol_Number = setIdolsinOffice.Idol_Numbers[ran_N];
		}
		HairID = PlayerPrefs.GetString("IdolHair" + TalkingIdol_Number);
		// The member number string is parsed as an int to index the base-hair table, and the
		// portrait rule compares the result with HairID.
		BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(TalkingIdol_Number)];
		NewHairID = PlayerPrefs.GetString("NewHair" + TalkingIdol_Number);
		string Fstagename = PlayerPrefs.GetString("Me_Idol_stagename" + TalkingIdol_Number);
		// A custom stage name is used when it is non-empty. Otherwise the default stage name is
		// read under a key suffixed by language code "1".."9". For any other lang_int no branch
		// matches and this.name keeps its previous value. Setting this.name renames the box's
		// GameObject, and that name is the speaker label in the format strings.
		if (Fstagename.Length > 0)
		{
			this.name = PlayerPrefs.GetString("Me_Idol_stagename" + TalkingIdol_Number);
		}
		else 
		{
			if (setting_controll.lang_int == "1")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_kr");
			}
			if (setting_controll.lang_int == "2")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_eng");
			}
			if (setting_controll.lang_int == "3")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_port");
			}
			if (setting_controll.lang_int == "4")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_jp");
			}
			if (setting_controll.lang_int == "5")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_ch");
			}
			if (setting_controll.lang_int == "6")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_ch_b");
			}
			if (setting_controll.lang_int == "7")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_tl");
			}
			if (setting_controll.lang_int == "8")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_ind");
			}
			if (setting_controll.lang_int == "9")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_esp");
			}
		}
	}
	/// <summary>
	/// Performs the same lookups as RandomIdol, but draws the speaker from Concert.ConcertMember
	/// indices 0..member_N-1, whatever the solo mode or award state.
	/// </summary>
	public void RandomIdol_concert() {
		int ran_N = UnityEngine.Random.Range(0, concert_controll.member_N);
		TalkingIdol_Number = Concert.ConcertMember[ran_N];
		HairID = PlayerPrefs.GetString("IdolHair" + TalkingIdol_Number);
		BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(TalkingIdol_Number)];
		NewHairID = PlayerPrefs.GetString("NewHair" + TalkingIdol_Number);
		string Fstagename = PlayerPrefs.GetString("Me_Idol_stagename" + TalkingIdol_Number);
		if (Fstagename.Length > 0)
		{
			this.name = PlayerPrefs.GetString("Me_Idol_stagename" + TalkingIdol_Number);
		}
		else 
		{
			if (setting_controll.lang_int == "1")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_kr");
			}
			if (setting_controll.lang_int == "2")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_eng");
			}
			if (setting_controll.lang_int == "3")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_port");
			}
			if (setting_controll.lang_int == "4")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_jp");
			}
			if (setting_controll.lang_int == "5")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_ch");
			}
			if (setting_controll.lang_int == "6")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_ch_b");
			}
			if (setting_controll.lang_int == "7")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_tl");
			}
			if (setting_controll.lang_int == "8")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_ind");
			}
			if (setting_controll.lang_int == "9")
			{
				this.name = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number + "_stagename_esp");
			}
		}
	}
	/// <summary>
	/// Picks a second member for answers that quote someone else and stores only that member's
	/// display name in name_2; no hair is loaded. With one member, the speaker quotes themself.
	/// With NumofIdols 0 neither branch runs, and TalkingIdol_Number_2 keeps its previous value.
	/// </summary>
	public void RandomIdol_2() {
		if (NumofIdols == 1)
		{
			TalkingIdol_Number_2 = TalkingIdol_Number;
		}
		if (NumofIdols > 1)
		{
			differentNumber = false;
			while (!differentNumber)
			{
				int ran_N = UnityEngine.Random.Range(0, NumofIdols);
				TalkingIdol_Number_2 = setIdolsinOffice.Idol_Numbers[ran_N];

				// The draw repeats until its number differs from TalkingIdol_Number, so RandomIdol
				// must run before this method.
				if (TalkingIdol_Number != TalkingIdol_Number_2)
				{
					differentNumber = true;
				}
			}
		}
		// Uses the same stage-name choice as RandomIdol: the custom name first, then the
		// language-suffixed default.
		string Fstagename = PlayerPrefs.GetString("Me_Idol_stagename" + TalkingIdol_Number_2);
		if (Fstagename.Length > 0)
		{
			name_2 = PlayerPrefs.GetString("Me_Idol_stagename" + TalkingIdol_Number_2);
		}
		else 
		{
			if (setting_controll.lang_int == "1")
			{
				name_2 = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number_2 + "_stagename_kr");
			}
			if (setting_controll.lang_int == "2")
			{
				name_2 = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number_2 + "_stagename_eng");
			}
			if (setting_controll.lang_int == "3")
			{
				name_2 = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number_2 + "_stagename_port");
			}
			if (setting_controll.lang_int == "4")
			{
				name_2 = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number_2 + "_stagename_jp");
			}
			if (setting_controll.lang_int == "5")
			{
				name_2 = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number_2 + "_stagename_ch");
			}
			if (setting_controll.lang_int == "6")
			{
				name_2 = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number_2 + "_stagename_ch_b");
			}
			if (setting_controll.lang_int == "7")
			{
				name_2 = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number_2 + "_stagename_tl");
			}
			if (setting_controll.lang_int == "8")
			{
				name_2 = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number_2 + "_stagename_ind");
			}
			if (setting_controll.lang_int == "9")
			{
				name_2 = PlayerPrefs.GetString("BCD_N_" + TalkingIdol_Number_2 + "_stagename_esp");
			}
		}
	}
	public void result_talk_N_1() {
		bool TrueorFalse = true;
		int ran_int = UnityEngine.Random.Range(0, 2);
		talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[330][setting_controll.lang_int], (string)text_controll.data[705][setting_controll.lang_int]);
		if ((GameObject.Find("pre_norveno_CF(Clone)") == TrueorFalse) | (GameObject.Find("pre_Cinematography(Clone)") == TrueorFalse) | (GameObject.Find("pre_photo_shoot (Clone)") == TrueorFalse) | (GameObject.Find("pre_drama_shooting(Clone)") == TrueorFalse) | (GameObject.Find("pre_bever_CF(Clone)") == TrueorFalse))
		{
			talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[330][setting_controll.lang_int], (string)text_controll.data[710][setting_controll.lang_int]);
		}
		else
		{
			talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[330][setting_controll.lang_int], (string)text_controll.data[711][setting_controll.lang_int]);
		}
		manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
		talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
	}
	public void result_talk_N_2() {
		int ran_int = UnityEngine.Random.Range(0, 2);
		talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[330][setting_controll.lang_int], (string)text_controll.data[708 + ran_int][setting_controll.lang_int]);
		manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
		talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
	}
	public void result_talk_N_3() {
		int ran_int = UnityEngine.Random.Range(0, 2);
		talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[330][setting_controll.lang_int], (string)text_controll.data[705 + ran_int][setting_controll.lang_int]);
		manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
		talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
	}
	public void pre_WApp() {
		manage_company.FanClubName = PlayerPrefs.GetString("FanClubName_" + IdolGroup.NowGroup_N);
		int ran_int = UnityEngine.Random.Range(0, 7);
		if (ran_int < 4)
		{
			if (manage_company.FanClubName == string.Empty)
			{
				talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[597 + ran_int][setting_controll.lang_int]);
			}
			if (manage_company.FanClubName != string.Empty)
			{
				talk_text.text = string.Format("{0} : {1}! {2}", this.name, (string)manage_company.FanClubName, (string)text_controll.data[597 + ran_int][setting_controll.lang_int]);	
			}
		}
		else 
		{
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[597 + ran_int][setting_controll.lang_int]);		
		}
		if (BasicHairID == HairID)
		{
			talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
		}
		else 
		{
			talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
		}
	}
	/// <summary>
	/// Answers the question recorded by pre_visible_radio. Each case writes a line and sets
	/// visible_talk_N back to 0, which also keeps the later ifs from matching, so exactly one
	/// answer is written per box. The answer banks are: 1 gives 608..610, 2 gives 611..613, 4 gives
	/// 663..665, 5 gives 666..673, 6 gives 674..676, 7 gives 677..679, 10 gives 680..682, 12 gives
	/// 683..685, 13 gives 686..688 and 15 gives 599..601. Cases 3, 8, 9 and 11 only call out
	/// name_2.
	/// </summary>
	public void pre_visible_radio_2() {
		if (visible_talk_N == 1)
		{
			int int_r = UnityEngine.Random.Range(0, 3);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[608 + int_r][setting_controll.lang_int]);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 2)
		{
			int int_r = UnityEngine.Random.Range(0, 3);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[611 + int_r][setting_controll.lang_int]);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 3)
		{
			int int_r = UnityEngine.Random.Range(0, 3);
			talk_text.text = string.Format("{0} : {1}!", this.name, name_2);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 4)
		{
			int int_r = UnityEngine.Random.Range(0, 3);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[663 + int_r][setting_controll.lang_int]);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 5)
		{
			// Case 5 has eight answers, so its roll is Range(0, 8) rather than Range(0, 3).
			int int_r = UnityEngine.Random.Range(0, 8);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[666 + int_r][setting_controll.lang_int]);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 6)
		{
			int int_r = UnityEngine.Random.Range(0, 3);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[674 + int_r][setting_controll.lang_int]);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 7)
		{
			int int_r = UnityEngine.Random.Range(0, 3);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[677 + int_r][setting_controll.lang_int]);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 8)
		{
			int int_r = UnityEngine.Random.Range(0, 3);
			talk_text.text = string.Format("{0} : {1}!", this.name, name_2);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 9)
		{
			int int_r = UnityEngine.Random.Range(0, 3);
			talk_text.text = string.Format("{0} : {1}!", this.name, name_2);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 10)
		{
			int int_r = UnityEngine.Random.Range(0, 3);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[680 + int_r][setting_controll.lang_int]);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 11)
		{
			int int_r = UnityEngine.Random.Range(0, 3);
			talk_text.text = string.Format("{0} : {1}!", this.name, name_2);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 12)
		{
			int int_r = UnityEngine.Random.Range(0, 3);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[683 + int_r][setting_controll.lang_int]);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 13)
		{
			int int_r = UnityEngine.Random.Range(0, 3);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[686 + int_r][setting_controll.lang_int]);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 14)
		{
			int int_r = UnityEngine.Random.Range(0, 4);
			talk_text.text = string.Format("{0} : {1}{2}", this.name, name_2, (string)text_controll.data[690 + int_r][setting_controll.lang_int]);
			visible_talk_N = 0;
		}
		if (visible_talk_N == 15)
		{
			int int_r = UnityEngine.Random.Range(0, 3);
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[599 + int_r][setting_controll.lang_int]);
			visible_talk_N = 0;
		}
		// The portrait belongs to the answering member that RandomIdol loaded; RandomIdol_2
		// changes only name_2.
		if (BasicHairID == HairID)
		{
			talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
		}
		else 
		{
			talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
		}
	}
	/// <summary>
	/// Asks a question and records in visible_talk_N which answer bank pre_visible_radio_2 must use
	/// next. There are three kinds of host, each with its own portrait: an MC for the variety
	/// clones, a DJ for the radio clones and a fan at autograph sessions. The question-to-answer
	/// pairing is fixed: 605 pairs with 1, 606 with 2, 607 with 3, and 651..662 with 4..15, so the
	/// answer number is the question line minus 647.
	/// </summary>
	public void pre_visible_radio() {
		bool TrueorFalse = true;
		if ((GameObject.Find("pre_knowing_sis(Clone)") == TrueorFalse) | (GameObject.Find("pre_audio_star(Clone)") == TrueorFalse) | (GameObject.Find("pre_runinng_w(Clone)") == TrueorFalse))
		{
			if ((GameObject.Find("pre_knowing_sis(Clone)") == TrueorFalse) | (GameObject.Find("pre_audio_star(Clone)") == TrueorFalse))
			{
				int r = UnityEngine.Random.Range(0, 4);
				if (r == 0)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/fh_co_7_b");
				}
				if (r == 1)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/fh_ct_16_b");
				}
				if (r == 2)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/fh_co_21_b");
				}
				if (r == 3)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/fh_p_14_b");
				}
			}
			if (GameObject.Find("pre_runinng_w(Clone)"))
			{
				int r = UnityEngine.Random.Range(0, 4);
				if (r == 0)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/comp_th_4");
				}
				if (r == 1)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/vera_th_4");
				}
				if (r == 2)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/comp_th_6");
				}
				if (r == 3)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/vera_th_8");
				}
			}
			int int_r = UnityEngine.Random.Range(0, 15);
			if (int_r == 0)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[605][setting_controll.lang_int]);
				visible_talk_N = 1;
			}
			if (int_r == 1)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[605][setting_controll.lang_int]);
				visible_talk_N = 1;
			}
			if (int_r == 2)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[607][setting_controll.lang_int]);
				visible_talk_N = 3;
			}
			if (int_r == 3)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[651][setting_controll.lang_int]);
				visible_talk_N = 4;
			}
			if (int_r == 4)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[652][setting_controll.lang_int]);
				visible_talk_N = 5;
			}
			if (int_r == 5)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[653][setting_controll.lang_int]);
				visible_talk_N = 6;
			}
			if (int_r == 6)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[654][setting_controll.lang_int]);
				visible_talk_N = 7;
			}
			if (int_r == 7)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[655][setting_controll.lang_int]);
				visible_talk_N = 8;
			}
			if (int_r == 8)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[656][setting_controll.lang_int]);
				visible_talk_N = 9;
			}
			if (int_r == 9)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[657][setting_controll.lang_int]);
				visible_talk_N = 10;
			}
			if (int_r == 10)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[658][setting_controll.lang_int]);
				visible_talk_N = 11;
			}
			if (int_r == 11)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[659][setting_controll.lang_int]);
				visible_talk_N = 12;
			}
			if (int_r == 12)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[660][setting_controll.lang_int]);
				visible_talk_N = 13;
			}
			if (int_r == 13)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[661][setting_controll.lang_int]);
				visible_talk_N = 14;
			}
			if (int_r == 14)
			{
				talk_text.text = string.Format("MC : {0}", (string)text_controll.data[662][setting_controll.lang_int]);
				visible_talk_N = 15;
			}
		}
		if ((GameObject.Find("pre_visible_radio(Clone)") == TrueorFalse) | (GameObject.Find("pre_radio(Clone)") == TrueorFalse))
		{
			int r;
			// With one member only 0..9 can roll, so prompts 10..14, several of whose answers
			// quote a second member, never appear.
			if (NumofIdols == 1)
			{
				r = UnityEngine.Random.Range(0, 10);
			}
			else 
			{
				r = UnityEngine.Random.Range(0, 15);
			}
			// The DJ portrait is shown. The DJ label is written inline, with one form for language
			// "1" and another for every other language.
			talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("DJ_3");
			if (setting_controll.lang_int == "1")
			{
				// Rolls 0..9 ask 605, 606, 652, 653, 654, 657, 659, 660, 661 and 662 in that
				// order. Rolls 10..14 ask 607, 651, 655, 656 and 658.
				if (r == 0)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[605][setting_controll.lang_int]);
					visible_talk_N = 1;
				}
				if (r == 1)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[606][setting_controll.lang_int]);
					visible_talk_N = 2;
				}
				if (r == 2)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[652][setting_controll.lang_int]);
					visible_talk_N = 5;
				}
				if (r == 3)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[653][setting_controll.lang_int]);
					visible_talk_N = 6;
				}
				if (r == 4)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[654][setting_controll.lang_int]);
					visible_talk_N = 7;
				}
				if (r == 5)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[657][setting_controll.lang_int]);
					visible_talk_N = 10;
				}
				if (r == 6)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[659][setting_controll.lang_int]);
					visible_talk_N = 12;
				}
				if (r == 7)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[660][setting_controll.lang_int]);
					visible_talk_N = 13;
				}
				if (r == 8)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[661][setting_controll.lang_int]);
					visible_talk_N = 14;
				}
				if (r == 9)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[662][setting_controll.lang_int]);
					visible_talk_N = 15;
				}
				if (r == 11)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[651][setting_controll.lang_int]);
					visible_talk_N = 4;
				}
				if (r == 12)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[655][setting_controll.lang_int]);
					visible_talk_N = 8;
				}
				if (r == 13)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[656][setting_controll.lang_int]);
					visible_talk_N = 9;
				}
				if (r == 14)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[658][setting_controll.lang_int]);
					visible_talk_N = 11;
				}
				if (r == 10)
				{
					talk_text.text = string.Format("DJ 룽디 : {0}", (string)text_controll.data[607][setting_controll.lang_int]);
					visible_talk_N = 3;
				}
			}
			else 
			{
				if (r == 0)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[605][setting_controll.lang_int]);
					visible_talk_N = 1;
				}
				if (r == 1)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[606][setting_controll.lang_int]);
					visible_talk_N = 2;
				}
				if (r == 2)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[652][setting_controll.lang_int]);
					visible_talk_N = 5;
				}
				if (r == 3)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[653][setting_controll.lang_int]);
					visible_talk_N = 6;
				}
				if (r == 4)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[654][setting_controll.lang_int]);
					visible_talk_N = 7;
				}
				if (r == 5)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[657][setting_controll.lang_int]);
					visible_talk_N = 10;
				}
				if (r == 6)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[659][setting_controll.lang_int]);
					visible_talk_N = 12;
				}
				if (r == 7)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[660][setting_controll.lang_int]);
					visible_talk_N = 13;
				}
				if (r == 8)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[661][setting_controll.lang_int]);
					visible_talk_N = 14;
				}
				if (r == 9)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[662][setting_controll.lang_int]);
					visible_talk_N = 15;
				}
				if (r == 11)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[651][setting_controll.lang_int]);
					visible_talk_N = 4;
				}
				if (r == 12)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[655][setting_controll.lang_int]);
					visible_talk_N = 8;
				}
				if (r == 13)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[656][setting_controll.lang_int]);
					visible_talk_N = 9;
				}
				if (r == 14)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[658][setting_controll.lang_int]);
					visible_talk_N = 11;
				}
				if (r == 10)
				{
					talk_text.text = string.Format("DJ RoongD : {0}", (string)text_controll.data[607][setting_controll.lang_int]);
					visible_talk_N = 3;
				}	
			}			
		}
		if (GameObject.Find("pre_Autograph_session(Clone)"))
		{
			int r;
			if (NumofIdols == 1)
			{
				r = UnityEngine.Random.Range(0, 10);
			}
			else 
			{
				r = UnityEngine.Random.Range(0, 15);
			}
			// Fan portraits: male groups draw from icon_137..139 and female groups from
			// icon_136..140. Any other gender value leaves the portrait as it was.
			gender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
			if (gender == "m")
			{
				int r_0 = UnityEngine.Random.Range(0, 3);
				if (r_0 == 0)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137");
				}
				if (r_0 == 1)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138");
				}
				if (r_0 == 2)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139");
				}
			}
			if (gender == "f")
			{
				int r_0 = UnityEngine.Random.Range(0, 5);
				if (r_0 == 0)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136");
				}
				if (r_0 == 1)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137");
				}
				if (r_0 == 2)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138");
				}
				if (r_0 == 3)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139");
				}
				if (r_0 == 4)
				{
					talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140");
				}
			}
			// Each roll sets both the question text and the answer bank, so the next box can
			// answer from the matching bank.
			if (r == 0)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[605][setting_controll.lang_int]);
				visible_talk_N = 1;
			}
			if (r == 1)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[605][setting_controll.lang_int]);
				visible_talk_N = 1;
			}
			if (r == 2)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[652][setting_controll.lang_int]);
				visible_talk_N = 5;
			}
			if (r == 3)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[653][setting_controll.lang_int]);
				visible_talk_N = 6;
			}
			if (r == 4)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[654][setting_controll.lang_int]);
				visible_talk_N = 7;
			}
			if (r == 5)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[657][setting_controll.lang_int]);
				visible_talk_N = 10;
			}
			if (r == 6)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[659][setting_controll.lang_int]);
				visible_talk_N = 12;
			}
			if (r == 7)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[660][setting_controll.lang_int]);
				visible_talk_N = 13;
			}
			if (r == 8)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[661][setting_controll.lang_int]);
				visible_talk_N = 14;
			}
			if (r == 9)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[662][setting_controll.lang_int]);
				visible_talk_N = 15;
			}
			if (r == 11)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[651][setting_controll.lang_int]);
				visible_talk_N = 4;
			}
			if (r == 12)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[655][setting_controll.lang_int]);
				visible_talk_N = 8;
			}
			if (r == 13)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[656][setting_controll.lang_int]);
				visible_talk_N = 9;
			}
			if (r == 14)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[658][setting_controll.lang_int]);
				visible_talk_N = 11;
			}
			if (r == 10)
			{
				talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[607][setting_controll.lang_int]);
				visible_talk_N = 3;
			}	
		}
	}
	/// <summary>
	/// Crowd line for festivals and concerts, spoken under the line-131 label with a fan portrait
	/// chosen by group gender. The portrait code here repeats the autograph block.
	/// </summary>
	public void pre_festival() {
		gender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
		if (gender == "m")
		{
			int r_0 = UnityEngine.Random.Range(0, 3);
			if (r_0 == 0)
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137");
			}
			if (r_0 == 1)
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138");
			}
			if (r_0 == 2)
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139");
			}
		}
		if (gender == "f")
		{
			int r_0 = UnityEngine.Random.Range(0, 5);
			if (r_0 == 0)
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136");
			}
			if (r_0 == 1)
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137");
			}
			if (r_0 == 2)
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138");
			}
			if (r_0 == 3)
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139");
			}
			if (r_0 == 4)
			{
				talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140");
			}
		}
		if (GameObject.Find("CONCERT(Clone)") && concert_controll.con_time == 0)
		{
			int r_0 = UnityEngine.Random.Range(0, 4);
			talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[845 + r_0][setting_controll.lang_int]);
			return;
		}
		int r = UnityEngine.Random.Range(0, 21);
		if (r < 18)
		{
			int int_r = UnityEngine.Random.Range(0, 25);
			talk_text.text = string.Format("{0} : {1}", (string)text_controll.data[131][setting_controll.lang_int], (string)text_controll.data[614 + int_r][setting_controll.lang_int]);
		}
		else 
		{
			// The third cheer joins the name with ".." instead of "!!".
			int int_r = UnityEngine.Random.Range(0, 3);
			if (int_r == 0)
			{
				talk_text.text = string.Format("{0} : {1}!! {2}", (string)text_controll.data[131][setting_controll.lang_int], this.name, (string)text_controll.data[640][setting_controll.lang_int]);
			}
			if (int_r == 1)
			{
				talk_text.text = string.Format("{0} : {1}!! {2}", (string)text_controll.data[131][setting_controll.lang_int], this.name, (string)text_controll.data[641][setting_controll.lang_int]);
			}
			if (int_r == 2)
			{
				talk_text.text = string.Format("{0} : {1}.. {2}", (string)text_controll.data[131][setting_controll.lang_int], this.name, (string)text_controll.data[642][setting_controll.lang_int]);
			}	
		}
	}
	public void pre_F_count_down_MC_s() {
		if (BasicHairID == HairID)
		{
			talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
		}
		else 
		{
			talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
		}
		if (MC_N == 0)
		{
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[643][setting_controll.lang_int]);
			MC_N++;
		}
		else if (MC_N == 1)
		{
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[644][setting_controll.lang_int]);
			MC_N++;
		}
		else if (MC_N == 2)
		{
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[645][setting_controll.lang_int]);
			MC_N++;
		}
		else if (MC_N == 3)
		{
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[646][setting_controll.lang_int]);
			MC_N++;
		}
		else if (MC_N == 4)
		{
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[647][setting_controll.lang_int]);
			MC_N++;
		}
		else if (MC_N == 5)
		{
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[648][setting_controll.lang_int]);
			MC_N++;
		}
		else if (MC_N == 6)
		{
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[649][setting_controll.lang_int]);
			MC_N++;
		}
		else if (MC_N >= 7)
		{
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[650][setting_controll.lang_int]);
			MC_N++;
		}
	}
	public void pre_Cinematography() {
		int r = UnityEngine.Random.Range(0, 9);
		if (GameObject.Find("pre_norveno_CF(Clone)"))
		{
			if (setting_controll.lang_int == "1")
			{
				if (r == 0)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "프리미엄 가정식 반상 햇반컵반! 드디어 우리가 정식 모델이 됐다고!");
				}
				if (r == 1)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "꼭 기억해줘! 컵<밥>이 아니고 컵<반>이야! 다시 말할게! 햇반 컵<반>야!!");
				}
				if (r == 2)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "매콤달콤 탱탱한 낙지와 아삭한 콩나물의 환.상.조.합! 낙지콩나물비빔밥!");
				}
				if (r == 3)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "고소한 마요 소스와 짭짤한 스팸 부드러운 계란! 취.향.적.중 스팸마요덮밥!");
				}
				if (r == 4)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "곤드레 나물과 고소한 들기름이 만났다! 거기다 간장 양념장까지? 버섯곤드레비빔밥!");
				}
				if (r == 5)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "국내산 돼지고기를 사용한 짭조름한 장조림과 버터의 만남! 버터장조림비빔밥!");
				}
				if (r == 6)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "인쇼로 한 박스 구매해야겠다! 당장 컴퓨터 켜자!");
				}
				if (r == 7)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "자취생이라면 한 끼 걱정은 햇반컵반으로 문제없이 해결! ");
				}
				if (r == 8)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "탑연예인들만 찍는다는 <햇반컵반> CF 우리도 찍었다! ");
				}
			}
			else 
			{
				if (r == 0)
				{
					talk_text.text = string.Format("{0} : {1}",this.name, "Premium home-meal Norveno-cupban! Finally, we became models!");
				}
				if (r == 1)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "Please remember! Cup”bap” NOOO! Cup”ban” YESSS!");
				}
				if (r == 2)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "A perfect combination of chewy octopus and fresh bean sprout with sweet and spciy red pepper paste! Cooked Brown Rice with Octopus and Bean Sprout Bibimbap!");
				}
				if (r == 3)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "Enjoy a bowl of a little salty Spam and eggs with wonderfully flavorful mayonnaise sauce! Cooked White Rice with Spam and Mayonnaise Sauce!");
				}
				if (r == 4)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "A fantastic combination of aromatic mushroom and thistle, savory perilla oil, and soy sauce! Cooked White Rice with Mushroom and Thistle Bibimbap!");
				}
				if (r == 5)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "Enjoy a bowl of amazingly savory taste of butter, soy sauce brasied pork, and eggs within 2-mins! Cooked White Rice with Soy Sauce Braised pork!");
				}
				if (r == 6)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "I should buy a box with internet shopping right now! Let's turn on the computer right now!");
				}
				if (r == 7)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "If you're worried about your meal, you can solve it with norveno-cupban!!");
				}
				if (r == 8)
				{
					talk_text.text = string.Format("{0} : {1}", this.name, "We've become the model for Norveno-cupban that top Celebrity only use as models!");
				}	
			}
		}
		else 
		{
			talk_text.text = string.Format("{0} : {1}", this.name, (string)text_controll.data[694 + r][setting_controll.lang_int]);	
		}
		if (BasicHairID == HairID)
		{
			talk_box_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");	
		}
		else 
		{
			talk_box_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
		}
	}
}
