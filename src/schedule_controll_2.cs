/*
 * Drives the weekly schedule screen. On start it copies the scene's panels into static fields,
 * reads the current week from PlayerPrefs, and spawns the preparation prefab that matches that
 * week's code in schedule_controll.choice_N. Each spawner loads a prefab from Resources,
 * instantiates it under a panel found by name, and restores the prefab's own local position and
 * scale; Main_controll._child is left pointing at the last object spawned. The result helpers play
 * a sound, spawn a success or fail banner under RESULT_folder and call CancelInvokeHP on the
 * schedule object. The earn helpers turn the week's saved money into income_controll.in_sche_earn
 * as the base plus half, the base, or the base minus half.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class schedule_controll_2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Copies the instance panel references into static fields so the static methods below,
        // such as pre_award_2, can reach them; this has to happen before any static method touches
        // black_panel2 and the others, or those fields are still unset.
        black_panel2 = black_panel;
        main_panel2 = main_panel;
        top_panel2 = top_panel;
		sub_panel2 = sub_panel;

        // The dark overlay starts hidden; pre_award_2 is what turns it back on.
        black_panel2.SetActive(false);

        // Called after the panels are published, so the current week's preparation prefab appears
        // as soon as the screen starts.
        what_week_controll();
    }
    public static void ResetThumnails()
	{
		// Looks the schedule object up by its instantiated name; GameObject.Find returns null when
		// no active object has that name, so this needs SCHEDULE(Clone) to be in the scene.
		schedule_controll scon = GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>();
		scon.SetIdolThumnails();
	}
	public static void what_week_controll()
	{
		// PlayerPrefs.GetInt returns 0 when the key was never saved, and every test below indexes
		// choice_N with what_week_int-1, so the stored week must be at least 1 and no larger than
		// the length of choice_N.
		schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

		// Every test reads the same array slot and the spawners do not change it, so at most one
		// branch matches per call. Codes 1 to 17 spawn a preparation prefab directly, 18 and 19
		// share the university spawner, and 20 to 34 set solo_check to 1 before spawning. Any
		// other value spawns nothing but still reaches ResetThumnails.
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 1) {pre_festival_s();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 2) {pre_WApp();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 3) {pre_fan_meeting();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 4) {pre_Autograph_session();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 5) {pre_F_count_down();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 6) {pre_visible_radio();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 7) {pre_festival_m();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 8) {pre_first_pitch();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 9) {pre_radio();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 10) {pre_konwing_sis();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 11) {pre_norveno_CF();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 12) {pre_drama_shooting();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 13) {pre_audio_star();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 14) {pre_Cinematography();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 15) {pre_festival_l();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 16) {pre_photo_shoot();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 17) {pre_runinng_w();}
		// Codes 18 and 19 load the same pre_university prefab and differ only in
		// pre_university_f.spring_fall, 2 for code 18 and 1 for code 19, which is assigned before
		// the spawn call.
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 18) {pre_university_f.spring_fall = 2; pre_university_f_s_f();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 19) {pre_university_f.spring_fall = 1; pre_university_f_s_f();}
		// Example: with what_week_int 3 and choice_N[2] equal to 21, solo_check becomes 1 and
		// pre_fan_meeting spawns, the same prefab as code 3. This method never resets solo_check,
		// so it keeps the value 1 on later calls.
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 20) {solo_check = 1; pre_WApp();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 21) {solo_check = 1; pre_fan_meeting();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 22) {solo_check = 1; pre_Autograph_session();}
		// Code 23 uses its own countdown spawner rather than pre_F_count_down, which code 5 uses.
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 23) {solo_check = 1; pre_F_count_down_MC_s();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 24) {solo_check = 1; pre_visible_radio();}
		// Code 25 likewise uses pre_first_pitch_s rather than pre_first_pitch, which code 8 uses.
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 25) {solo_check = 1; pre_first_pitch_s();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 26) {solo_check = 1; pre_radio();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 27) {solo_check = 1; pre_konwing_sis();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 28) {solo_check = 1; pre_norveno_CF();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 29) {solo_check = 1; pre_drama_shooting();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 30) {solo_check = 1; pre_audio_star();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 31) {solo_check = 1; pre_Cinematography();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 32) {solo_check = 1; pre_photo_shoot();}
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 33) {solo_check = 1; pre_runinng_w();}
		// Code 34 spawns the award notice under Money_panel instead of a preparation panel under
		// sche_mask_panel.
		if (schedule_controll.choice_N[schedule_controll.what_week_int-1] == 34) {solo_check = 1; pre_award();}
		// Runs after the dispatch, whatever code matched, so the schedule's idol thumbnails are
		// refreshed each time.
		ResetThumnails();
	}
	
	//infomation_schedule------------------------------------------------------------------------------------------------------//
	public static void pre_award_2()
	{
		// Reads the static panel fields filled in Start, so Start has to have run on an instance
		// before this is called.
		black_panel2.SetActive(true);
		
		top_panel2.SetActive(false);
		sub_panel2.SetActive(false);

		// Turns the main panel's Image black behind the award.
		main_panel2.GetComponent<Image>().color = new Color(0,0,0,255);

		// Spawn pattern used throughout the file. The prefab is loaded into Main_controll._child2,
		// and a second Resources.Load result is instantiated into Main_controll._child. SetParent
		// keeps the world position by default, so the prefab's local position and scale are copied
		// back to place the copy as authored inside its new parent. GameObject.Find must locate
		// the parent, here Money_panel.
		Main_controll._child2 = (GameObject)Resources.Load("Prefab/black_panel"); Main_controll._child = GameObject.Instantiate(Resources.Load("Prefab/black_panel")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		// Spawned second, so Main_controll._child refers to the award panel, not the black
		// overlay, once this method returns.
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_award"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_award")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_award()
	{
		// Parents AWARD_NOTIFI under Money_panel, whereas the preparation spawners below use
		// sche_mask_panel.
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/AWARD_NOTIFI"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/AWARD_NOTIFI")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_konwing_sis()
	{
		// Each spawner from here on has the same steps and differs only in the prefab path;
		// Resources.Load returns null for a path it cannot find, so each string must match the
		// asset's path under a Resources folder.
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_knowing_sis"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_knowing_sis")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_runinng_w()
	{
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_runinng_w"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_runinng_w")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_audio_star()
	{
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_audio_star"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_audio_star")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_Cinematography()
	{
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_Cinematography"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_Cinematography")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_norveno_CF()
	{
		// Called for codes 11 and 28.
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_norveno_CF"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_norveno_CF")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_bever_CF()
	{	
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_bever_CF"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_bever_CF")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_drama_shooting()
	{
		// Called for codes 12 and 29.
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_drama_shooting"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_drama_shooting")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_photo_shoot()
	{
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_photo_shoot "); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_photo_shoot ")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_university_f_s_f()
	{
		// Shared by codes 18 and 19; the season is chosen beforehand through
		// pre_university_f.spring_fall, not inside this method.
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_university"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_university")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_festival_s ()
	{
		// Each of the three festival spawners serves a single code: 1, 7 and 15.
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_festival_s"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_festival_s")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_festival_m ()
	{
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_festival_m"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_festival_m")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_festival_l ()
	{
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_festival_l"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_festival_l")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_WApp ()
	{
		// Serves codes 2 and 20, which differ only in the solo_check value set by the caller.
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_WApp"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_WApp")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_fan_meeting ()
	{
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_fan_meeting"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_fan_meeting")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_Autograph_session ()
	{
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_Autograph_session"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_Autograph_session")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_F_count_down ()
	{
		// Group countdown, reached through code 5; the solo code 23 goes to pre_F_count_down_MC_s
		// instead.
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_F_count_down"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_F_count_down")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_visible_radio ()
	{
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_visible_radio"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_visible_radio")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale; 
	}
	public static void pre_radio ()
	{
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_radio"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_radio")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_F_count_down_MC_s()
	{
		// Solo countdown variant, reached through code 23 with solo_check already set to 1.
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_F_count_down_MC_s"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_F_count_down_MC_s")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	public static void pre_first_pitch()
	{
		// Serves code 8; its solo counterpart, code 25, uses pre_first_pitch_s.
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_first_pitch"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_first_pitch")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}

	public static void pre_first_pitch_s()
	{
		// Solo first-pitch variant, reached through code 25.
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/pre_first_pitch_s"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/pre_first_pitch_s")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}

	public static void next_sche()
	{		
		// Uses the what_week_int already held by schedule_controll and does not read PlayerPrefs
		// again. When it equals 5, the result screen is shown; otherwise the next schedule notice
		// is shown. Both go under Main_panel.
		if (schedule_controll.what_week_int == 5 )	
		{	
			// When Tutorial_controll.Tutorial_N is 0, the tutorial is moved to step 69 and
			// SetPrafab is called on the TUTORIAL(Clone) instance; GameObject.Find must find that
			// object, or GetComponent is called on null.
			if(Tutorial_controll.Tutorial_N == 0)
			{
				TUTORIAL.Tuto_Step_N = 69;
				GameObject tutorial_obj = GameObject.Find("TUTORIAL(Clone)");
				TUTORIAL tutorial = tutorial_obj.GetComponent<TUTORIAL>();
				tutorial.SetPrafab();
			}
			
			// The result screen spawns whether or not the tutorial branch ran.
			Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT"); Main_controll._child = GameObject.Instantiate(Resources.Load("Prefab/SCHE_RESULT")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}else
		{
			// The same spawn pattern, written over several lines; SCHE_NOTIFI keeps its authored
			// local position and scale under Main_panel.
			Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_NOTIFI"); 
			Main_controll._child = GameObject.Instantiate(Resources.Load("Prefab/SCHE_NOTIFI")) as GameObject; 
			Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform); 
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}
	}


	public static void big_hit_N_B_jogong()
	{	
		// Performs the same steps as big_hit_N_B: the yeah sound, confetti, the G_SUCCESS banner,
		// then CancelInvokeHP. BGM_cont must exist with an audio_controll component.
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();

		// Confetti is spawned first, so Main_controll._child ends up pointing at the banner
		// spawned after it.
		Main_controll._child2 = (GameObject)Resources.Load("Prefab/Confetti/Confetti"); Main_controll._child = GameObject.Instantiate(Resources.Load("Prefab/Confetti/Confetti")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("RESULT_folder").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/G_SUCCESS"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/G_SUCCESS")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("RESULT_folder").transform);
		// The banner's local position is set to fixed coordinates instead of the prefab's own;
		// G_SUCCESS sits at y -1046, while SUCCESS and FAIL use -1100.
		Main_controll._child.transform.localPosition = new Vector3(65f, -1046f, 0f);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		// CancelInvokeHP is called on the SCHEDULE(Clone) instance, which GameObject.Find must
		// locate.
		schedule_controll SC2 = GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>();
		SC2.CancelInvokeHP();
	}


	public static void big_hit_N_B()
	{	
		// Plays the yeah sound, then spawns confetti and the G_SUCCESS banner under RESULT_folder.
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();

		Main_controll._child2 = (GameObject)Resources.Load("Prefab/Confetti/Confetti"); Main_controll._child = GameObject.Instantiate(Resources.Load("Prefab/Confetti/Confetti")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("RESULT_folder").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/G_SUCCESS"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/G_SUCCESS")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("RESULT_folder").transform);
		// Same fixed banner position as in big_hit_N_B_jogong.
		Main_controll._child.transform.localPosition = new Vector3(65f, -1046f, 0f);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		schedule_controll SC2 = GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>();
		SC2.CancelInvokeHP();
	}

	public static void success_B()
	{	
		// Plays the success sound instead of yeah and spawns the plain SUCCESS banner after the
		// confetti.
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().success();

		Main_controll._child2 = (GameObject)Resources.Load("Prefab/Confetti/Confetti"); Main_controll._child = GameObject.Instantiate(Resources.Load("Prefab/Confetti/Confetti")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("RESULT_folder").transform); Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/SUCCESS"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/SUCCESS")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("RESULT_folder").transform);
		// The SUCCESS banner sits at y -1100, lower than G_SUCCESS at -1046.
		Main_controll._child.transform.localPosition = new Vector3(65f, -1100f, 0f);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		schedule_controll SC2 = GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>();
		SC2.CancelInvokeHP();
	}
	public static void fail_B()
	{
		// Plays the fail sound; unlike the success helpers, no confetti is spawned.
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();

		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/FAIL"); Main_controll._child = GameObject.Instantiate(Resources.Load("schedule/prefab/FAIL")) as GameObject; Main_controll._child.transform.SetParent(GameObject.Find("RESULT_folder").transform);
		// FAIL uses the same fixed position as SUCCESS.
		Main_controll._child.transform.localPosition = new Vector3(65f, -1100f, 0f);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		schedule_controll SC2 = GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>();
		SC2.CancelInvokeHP();
	}
	public static void earn_money_controll_great_suc()
	{
		// The week's saved money plus half of it. Example: a saved value of 1000 gives 1000 + 500
		// = 1500. The week index is what_week_int-1, so what_week_int must be at least 1.
		income_controll.in_sche_earn = schedule_controll.save_week_money[schedule_controll.what_week_int-1] + schedule_controll.save_week_money[schedule_controll.what_week_int-1]/2;
	}
	public static void earn_money_controll_suc()
	{
		// The week's saved money is passed through unchanged, for example 1000 stays 1000.
		income_controll.in_sche_earn = schedule_controll.save_week_money[schedule_controll.what_week_int-1]; 
	}	
	public static void earn_money_controll_fail()
	{
		// The week's saved money minus half of it. Example: 1000 gives 1000 - 500 = 500.
		income_controll.in_sche_earn = schedule_controll.save_week_money[schedule_controll.what_week_int-1] - schedule_controll.save_week_money[schedule_controll.what_week_int-1]/2;
	}
}
