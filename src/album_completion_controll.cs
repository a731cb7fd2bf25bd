/*
 * Builds the album-completion screen from values saved in PlayerPrefs. It loads the producing
 * scores, prints the raw numbers, maps each of eight abilities onto a 22-step letter grade with an
 * index from 0 to 21, and sums those indices into Point_rate. people_text turns Point_rate and the
 * concept scores into four review texts with star icons and a journal value, and SetRankImg turns
 * that value into a rank badge. Start must run before RealExit, because change_lang sets GroupName
 * and Start loads the album and concept values that RealExit writes into the history, album
 * counter and topic unlocks.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class album_completion_controll : MonoBehaviour {

	/// <summary>
	/// Runs the whole screen setup in one pass. Every value used later is copied from PlayerPrefs
	/// here, so the earlier producing steps must already have saved these keys.
	/// </summary>
	void Start () {


        // Paired with Event_controller.NoEventFalse in RealExit, so the two calls bracket the time
        // this screen is open.
        Event_controller.NoEventTrue();

        // Set here and reset to string.Empty at the start of RealExit.
        Main_controll.GameOBJ_name = this.gameObject.name;
        
		// Copies saved values back into the static fields that change_lang, people_text and
		// RealExit read. album_N is kept per group, so its key carries IdolGroup.NowGroup_N; for
		// group 2 the key is album_N2.
		ProducingIdol_controll.NumofProduce = PlayerPrefs.GetInt("NumofProduce");

		topic_pick_controll.topic_select_N = PlayerPrefs.GetInt ("topic_select_N");
		producing_text.album_title_string = PlayerPrefs.GetString ("title_text");
		Producing_controll.album_N = PlayerPrefs.GetInt("album_N" + IdolGroup.NowGroup_N);//무슨 앨범일까요?
		produ_concept_cotroll.sub_concept = PlayerPrefs.GetString ("sub_concept");

		
	
		// These four scores are stored as strings and parsed as long because the grade ladder
		// reaches 10,000,000,000, beyond int range. Each key must hold a plain integer string,
		// otherwise long.Parse throws and Start stops before any grade is set. These values drive
		// the letter grades, not the numbers shown in ability_T.
		string com_Sco_a_av_string = PlayerPrefs.GetString ("vocal_Sco_av");
		Producing_controll.vocal_Sco_av = long.Parse (com_Sco_a_av_string);
		string com_Dance_string = PlayerPrefs.GetString ("Dance_p");
		Producing_controll.Dance_p = long.Parse (com_Dance_string);
		string com_Vera_string = PlayerPrefs.GetString ("Vera_p");
		Producing_controll.Vera_p = long.Parse (com_Vera_string);
		string com_Sco_b_av_string = PlayerPrefs.GetString ("com_Sco_av");
		Producing_controll.com_Sco_av = long.Parse (com_Sco_b_av_string);
		
		// The four concept scores are stored as ints, and their grade ladder below is much
		// shorter, topping out at 3000.
		Producing_controll.COOL_Sco=PlayerPrefs.GetInt("COOL_Sco");
        Producing_controll.CUTE_Sco=PlayerPrefs.GetInt("CUTE_Sco");
		Producing_controll.PRETTY_Sco=PlayerPrefs.GetInt("PRETTY_Sco");
		Producing_controll.SEXY_Sco=PlayerPrefs.GetInt("SEXY_Sco");
		
		
		// These four long values are only displayed. The grades come from the separately saved
		// vocal_Sco_av, Dance_p, Vera_p and com_Sco_av.
		string com_Sco_a_string = PlayerPrefs.GetString ("vocal_Sco");
		Producing_controll.vocal_Sco = long.Parse (com_Sco_a_string);
		string com_Sco_c_string = PlayerPrefs.GetString ("dance_Sco");
		Producing_controll.dance_Sco = long.Parse (com_Sco_c_string);
		string com_Sco_d_string = PlayerPrefs.GetString ("lyr_Sco");
		Producing_controll.lyr_Sco = long.Parse (com_Sco_d_string);
		string com_Sco_b_string = PlayerPrefs.GetString ("com_Sco");
		Producing_controll.com_Sco = long.Parse (com_Sco_b_string);
		


		Producing_controll.concetp_string=PlayerPrefs.GetString("concetp_string");
		// lang_int is a string code, used as the second index of every text_controll.data lookup
		// and as the switch for the album caption format in change_lang.
		setting_controll.lang_int =PlayerPrefs.GetString ("lang_int");
		
		
        // Called on the Text_cont object before change_lang and people_text start reading
        // text_controll.data.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang ();
		// This first call runs before any grade index is set, so Point_rate still holds its
		// earlier value. The fan, journal and rank results it writes are replaced when
		// Calcul_Point_rate calls people_text again at the end of Start.
		people_text ();
		
		
		// ability_T and ability_Sco_T share one slot order: 0 lyr, 1 com, 2 vocal, 3 dance, 4
		// COOL, 5 CUTE, 6 PRETTY, 7 SEXY. The n0 format adds group separators, so 1234567 shows as
		// 1,234,567 in a culture that uses commas.
		ability_T[0].text = string.Format ("{0:n0}", Producing_controll.lyr_Sco);
		ability_T[1].text = string.Format ("{0:n0}", Producing_controll.com_Sco);
		ability_T[2].text = string.Format ("{0:n0}", Producing_controll.vocal_Sco);
		ability_T[3].text = string.Format ("{0:n0}", Producing_controll.dance_Sco);
		ability_T[4].text = string.Format ("{0:n0}", Producing_controll.COOL_Sco);
		ability_T[5].text = string.Format ("{0:n0}", Producing_controll.CUTE_Sco);
		ability_T[6].text = string.Format ("{0:n0}", Producing_controll.PRETTY_Sco);
		ability_T[7].text = string.Format ("{0:n0}", Producing_controll.SEXY_Sco);





		//vocal
		if (Producing_controll.vocal_Sco_av >= 0 && Producing_controll.vocal_Sco_av < 100) {
			// The vocal ladder has 22 half-open bands [low, high), from F- (0 to 99) up to P
			// (10,000,000,000 and above). Each band sets the slot-2 grade text and Vocal_p to its
			// index from 0 to 21. Example: 75,000 falls in [50,000, 100,000), giving "C" and
			// Vocal_p = 7. The bands do not overlap, so at most one branch fires. A negative value
			// fires none and leaves the text and Vocal_p as they were.
			ability_Sco_T [2].text = string.Format ("F-");
				Vocal_p = 0; 
		}
		if (Producing_controll.vocal_Sco_av >= 100 && Producing_controll.vocal_Sco_av < 500) {
			ability_Sco_T [2].text = string.Format ("F");
				Vocal_p = 1; 
		}
		
		
		if (Producing_controll.vocal_Sco_av >= 500 && Producing_controll.vocal_Sco_av < 1000) {
			ability_Sco_T [2].text = string.Format ("F+");
				Vocal_p = 2; 
		}

		if (Producing_controll.vocal_Sco_av >= 1000 && Producing_controll.vocal_Sco_av < 5000) {
			ability_Sco_T [2].text = string.Format ("D-");
				Vocal_p = 3; 
		}
		
		if (Producing_controll.vocal_Sco_av >= 5000 && Producing_controll.vocal_Sco_av < 10000) {
			ability_Sco_T [2].text = string.Format ("D");
				Vocal_p = 4; 
		}
		if (Producing_controll.vocal_Sco_av >= 10000 && Producing_controll.vocal_Sco_av < 30000) {
			ability_Sco_T [2].text = string.Format ("D+");
				Vocal_p = 5; 
		}
		if (Producing_controll.vocal_Sco_av >= 30000 && Producing_controll.vocal_Sco_av < 50000) {
			ability_Sco_T [2].text = string.Format ("C-");
				Vocal_p = 6; 
		}
		
		if (Producing_controll.vocal_Sco_av >= 50000 && Producing_controll.vocal_Sco_av < 100000) {
			ability_Sco_T [2].text = string.Format ("C");
				Vocal_p = 7; 
		}
		
		if (Producing_controll.vocal_Sco_av >= 100000 && Producing_controll.vocal_Sco_av < 200000) {
			ability_Sco_T [2].text = string.Format ("C+");
				Vocal_p = 8; 
		}
		if (Producing_controll.vocal_Sco_av >= 200000 && Producing_controll.vocal_Sco_av < 500000) {
			ability_Sco_T [2].text = string.Format ("B-");
				Vocal_p = 9; 
		}
		if (Producing_controll.vocal_Sco_av >= 500000 && Producing_controll.vocal_Sco_av < 1000000) {
			ability_Sco_T [2].text = string.Format ("B");
				Vocal_p = 10; 
		}
		if (Producing_controll.vocal_Sco_av >= 1000000 && Producing_controll.vocal_Sco_av < 3000000) {
			ability_Sco_T [2].text = string.Format ("B+");
				Vocal_p = 11; 
		}
		
		if (Producing_controll.vocal_Sco_av >= 3000000 && Producing_controll.vocal_Sco_av < 5000000) {
			ability_Sco_T [2].text = string.Format ("A-");
				Vocal_p = 12; 
		}
		if (Producing_controll.vocal_Sco_av >= 5000000 && Producing_controll.vocal_Sco_av < 10000000) {
			ability_Sco_T [2].text = string.Format ("A");
				Vocal_p = 13; 
		}
		
		if (Producing_controll.vocal_Sco_av >= 10000000 && Producing_controll.vocal_Sco_av < 20000000) {
			ability_Sco_T [2].text = string.Format ("A+");
				Vocal_p = 14; 
		}
		
		if (Producing_controll.vocal_Sco_av >= 20000000 && Producing_controll.vocal_Sco_av < 50000000) {
			ability_Sco_T [2].text = string.Format ("S-");
				Vocal_p = 15; 
		}
		if (Producing_controll.vocal_Sco_av >= 50000000 && Producing_controll.vocal_Sco_av < 100000000) {
			ability_Sco_T [2].text = string.Format ("S");
				Vocal_p = 16; 
		}
		
		if (Producing_controll.vocal_Sco_av >= 100000000 && Producing_controll.vocal_Sco_av < 200000000) {
			ability_Sco_T [2].text = string.Format ("S+");
				Vocal_p = 17; 
		}
		
		if (Producing_controll.vocal_Sco_av >= 200000000 && Producing_controll.vocal_Sco_av < 500000000) {
			ability_Sco_T [2].text = string.Format ("SS-");
				Vocal_p = 18; 
		}
		if (Producing_controll.vocal_Sco_av >= 500000000 && Producing_controll.vocal_Sco_av < 1000000000) {
			ability_Sco_T [2].text = string.Format ("SS");
				Vocal_p = 19; 
		}
		
		// SS+ covers a whole factor of ten, from 1,000,000,000 to just under 10,000,000,000, which
		// makes it the widest bounded band.
		if (Producing_controll.vocal_Sco_av >= 1000000000 && Producing_controll.vocal_Sco_av < 10000000000) {
			ability_Sco_T [2].text = string.Format ("SS+");
				Vocal_p = 20; 
		}
		// Only the P band has no upper bound, so any score at or above 10,000,000,000 gets index
		// 21.
		if (Producing_controll.vocal_Sco_av >= 10000000000) {
			ability_Sco_T [2].text = string.Format ("P");
				Vocal_p = 21; 
		}


		//댄스(dance)
		if (Producing_controll.Dance_p >= 0 && Producing_controll.Dance_p < 100) {
			// Dance uses the same thresholds as vocal but reads Producing_controll.Dance_p, loaded
			// from the "Dance_p" key, while this class's own Dance_p receives the index. Example:
			// 2,500 lands in [1,000, 5,000), giving D- and Dance_p = 3.
			ability_Sco_T [3].text = string.Format ("F-");
				Dance_p = 0; 
		}
		if (Producing_controll.Dance_p >= 100 && Producing_controll.Dance_p < 500) {
			ability_Sco_T [3].text = string.Format ("F");
				Dance_p = 1; 
		}
		
		
		if (Producing_controll.Dance_p >= 500 && Producing_controll.Dance_p < 1000) {
			ability_Sco_T [3].text = string.Format ("F+");
				Dance_p = 2; 
		}
		
		if (Producing_controll.Dance_p >= 1000 && Producing_controll.Dance_p < 5000) {
			ability_Sco_T [3].text = string.Format ("D-");
				Dance_p = 3; 
		}
		
		if (Producing_controll.Dance_p >= 5000 && Producing_controll.Dance_p < 10000) {
			ability_Sco_T [3].text = string.Format ("D");
				Dance_p = 4; 
		}
		if (Producing_controll.Dance_p >= 10000 && Producing_controll.Dance_p < 30000) {
			ability_Sco_T [3].text = string.Format ("D+");
				Dance_p = 5; 
		}
		if (Producing_controll.Dance_p >= 30000 && Producing_controll.Dance_p < 50000) {
			ability_Sco_T [3].text = string.Format ("C-");
				Dance_p = 6; 
		}
		
		if (Producing_controll.Dance_p >= 50000 && Producing_controll.Dance_p < 100000) {
			ability_Sco_T [3].text = string.Format ("C");
				Dance_p = 7; 
		}
		
		if (Producing_controll.Dance_p >= 100000 && Producing_controll.Dance_p < 200000) {
			ability_Sco_T [3].text = string.Format ("C+");
				Dance_p = 8; 
		}
		if (Producing_controll.Dance_p >= 200000 && Producing_controll.Dance_p < 500000) {
			ability_Sco_T [3].text = string.Format ("B-");
				Dance_p = 9; 
		}
		if (Producing_controll.Dance_p >= 500000 && Producing_controll.Dance_p < 1000000) {
			ability_Sco_T [3].text = string.Format ("B");
				Dance_p = 10; 
		}
		if (Producing_controll.Dance_p >= 1000000 && Producing_controll.Dance_p < 3000000) {
			ability_Sco_T [3].text = string.Format ("B+");
				Dance_p = 11; 
		}
		
		if (Producing_controll.Dance_p >= 3000000 && Producing_controll.Dance_p < 5000000) {
			ability_Sco_T [3].text = string.Format ("A-");
				Dance_p = 12; 
		}
		if (Producing_controll.Dance_p >= 5000000 && Producing_controll.Dance_p < 10000000) {
			ability_Sco_T [3].text = string.Format ("A");
				Dance_p = 13; 
		}
		
		if (Producing_controll.Dance_p >= 10000000 && Producing_controll.Dance_p < 20000000) {
			ability_Sco_T [3].text = string.Format ("A+");
				Dance_p = 14; 
		}
		
		if (Producing_controll.Dance_p >= 20000000 && Producing_controll.Dance_p < 50000000) {
			ability_Sco_T [3].text = string.Format ("S-");
				Dance_p = 15; 
		}
		if (Producing_controll.Dance_p >= 50000000 && Producing_controll.Dance_p < 100000000) {
			ability_Sco_T [3].text = string.Format ("S");
				Dance_p = 16; 
		}
		
		if (Producing_controll.Dance_p >= 100000000 && Producing_controll.Dance_p < 200000000) {
			ability_Sco_T [3].text = string.Format ("S+");
				Dance_p = 17; 
		}
		
		if (Producing_controll.Dance_p >= 200000000 && Producing_controll.Dance_p < 500000000) {
			ability_Sco_T [3].text = string.Format ("SS-");
				Dance_p = 18; 
		}
		if (Producing_controll.Dance_p >= 500000000 && Producing_controll.Dance_p < 1000000000) {
			ability_Sco_T [3].text = string.Format ("SS");
				Dance_p = 19; 
		}
		
		if (Producing_controll.Dance_p >= 1000000000 && Producing_controll.Dance_p < 10000000000) {
			ability_Sco_T [3].text = string.Format ("SS+");
				Dance_p = 20; 
		}
		if (Producing_controll.Dance_p >= 10000000000) {
			ability_Sco_T [3].text = string.Format ("P");
				Dance_p = 21; 
		}

		//작사(lyr)
		if (Producing_controll.Vera_p >= 0 && Producing_controll.Vera_p < 100) {
			// Slot 0 takes its grade from Producing_controll.Vera_p, loaded from the "Vera_p" key,
			// on the same ladder, and Lyric_p gets the index. Example: 250,000 lands in [200,000,
			// 500,000), giving B- and Lyric_p = 9.
			ability_Sco_T [0].text = string.Format ("F-");
				Lyric_p = 0; 
		}
		if (Producing_controll.Vera_p >= 100 && Producing_controll.Vera_p < 500) {
			ability_Sco_T [0].text = string.Format ("F");
				Lyric_p = 1; 
		}
		
		if (Producing_controll.Vera_p >= 500 && Producing_controll.Vera_p < 1000) {
			ability_Sco_T [0].text = string.Format ("F+");
				Lyric_p = 2; 
		}
		
		if (Producing_controll.Vera_p >= 1000 && Producing_controll.Vera_p < 5000) {
			ability_Sco_T [0].text = string.Format ("D-");
				Lyric_p = 3; 
		}
		
		if (Producing_controll.Vera_p >= 5000 && Producing_controll.Vera_p < 10000) {
			ability_Sco_T [0].text = string.Format ("D");
				Lyric_p = 4; 
		}
		if (Producing_controll.Vera_p >= 10000 && Producing_controll.Vera_p < 30000) {
			ability_Sco_T [0].text = string.Format ("D+");
				Lyric_p = 5; 
		}
		if (Producing_controll.Vera_p >= 30000 && Producing_controll.Vera_p < 50000) {
			ability_Sco_T [0].text = string.Format ("C-");
				Lyric_p = 6; 
		}
		
		if (Producing_controll.Vera_p >= 50000 && Producing_controll.Vera_p < 100000) {
			ability_Sco_T [0].text = string.Format ("C");
				Lyric_p = 7; 
		}
		
		if (Producing_controll.Vera_p >= 100000 && Producing_controll.Vera_p < 200000) {
			ability_Sco_T [0].text = string.Format ("C+");
				Lyric_p = 8; 
		}
		if (Producing_controll.Vera_p >= 200000 && Producing_controll.Vera_p < 500000) {
			ability_Sco_T [0].text = string.Format ("B-");
				Lyric_p = 9; 
		}
		if (Producing_controll.Vera_p >= 500000 && Producing_controll.Vera_p < 1000000) {
			ability_Sco_T [0].text = string.Format ("B");
				Lyric_p = 10; 
		}
		if (Producing_controll.Vera_p >= 1000000 && Producing_controll.Vera_p < 3000000) {
			ability_Sco_T [0].text = string.Format ("B+");
				Lyric_p = 11; 
		}
		
		if (Producing_controll.Vera_p >= 3000000 && Producing_controll.Vera_p < 5000000) {
			ability_Sco_T [0].text = string.Format ("A-");
				Lyric_p = 12; 
		}
		if (Producing_controll.Vera_p >= 5000000 && Producing_controll.Vera_p < 10000000) {
			ability_Sco_T [0].text = string.Format ("A");
				Lyric_p = 13; 
		}
		
		if (Producing_controll.Vera_p >= 10000000 && Producing_controll.Vera_p < 20000000) {
			ability_Sco_T [0].text = string.Format ("A+");
				Lyric_p = 14; 
		}
		
		if (Producing_controll.Vera_p >= 20000000 && Producing_controll.Vera_p < 50000000) {
			ability_Sco_T [0].text = string.Format ("S-");
				Lyric_p = 15; 
		}
		if (Producing_controll.Vera_p >= 50000000 && Producing_controll.Vera_p < 100000000) {
			ability_Sco_T [0].text = string.Format ("S");
				Lyric_p = 16; 
		}
		
		if (Producing_controll.Vera_p >= 100000000 && Producing_controll.Vera_p < 200000000) {
			ability_Sco_T [0].text = string.Format ("S+");
				Lyric_p = 17; 
		}
		
		if (Producing_controll.Vera_p >= 200000000 && Producing_controll.Vera_p < 500000000) {
			ability_Sco_T [0].text = string.Format ("SS-");
				Lyric_p = 18; 
		}
		if (Producing_controll.Vera_p >= 500000000 && Producing_controll.Vera_p < 1000000000) {
			ability_Sco_T [0].text = string.Format ("SS");
				Lyric_p = 19; 
		}
		
		if (Producing_controll.Vera_p >= 1000000000 && Producing_controll.Vera_p < 10000000000) {
			ability_Sco_T [0].text = string.Format ("SS+");
				Lyric_p = 20; 
		}
		if (Producing_controll.Vera_p >= 10000000000) {
			ability_Sco_T [0].text = string.Format ("P");
				Lyric_p = 21; 
		}

		//com
		if (Producing_controll.com_Sco_av >= 0 && Producing_controll.com_Sco_av < 100) {
			// Slot 1 grades com_Sco_av on the same ladder into Comp_p. Example: 4,000,000 falls in
			// [3,000,000, 5,000,000), giving A- and Comp_p = 12.
			ability_Sco_T [1].text = string.Format ("F-");
				Comp_p = 0; 
		}
		if (Producing_controll.com_Sco_av >= 100 && Producing_controll.com_Sco_av < 500) {
			ability_Sco_T [1].text = string.Format ("F");
				Comp_p = 1; 
		}
		if (Producing_controll.com_Sco_av >= 500 && Producing_controll.com_Sco_av < 1000) {
			ability_Sco_T [1].text = string.Format ("F+");
				Comp_p = 2; 
		}
		
		if (Producing_controll.com_Sco_av >= 1000 && Producing_controll.com_Sco_av < 5000) {
			ability_Sco_T [1].text = string.Format ("D-");
				Comp_p = 3; 
		}
		if (Producing_controll.com_Sco_av >= 5000 && Producing_controll.com_Sco_av < 10000) {
			ability_Sco_T [1].text = string.Format ("D");
				Comp_p = 4; 
		}
		if (Producing_controll.com_Sco_av >= 10000 && Producing_controll.com_Sco_av < 30000) {
			ability_Sco_T [1].text = string.Format ("D+");
				Comp_p = 5; 
		}
		if (Producing_controll.com_Sco_av >= 30000 && Producing_controll.com_Sco_av < 50000) {
			ability_Sco_T [1].text = string.Format ("C-");
				Comp_p = 6;
		}
		if (Producing_controll.com_Sco_av >= 50000 && Producing_controll.com_Sco_av < 100000) {
			ability_Sco_T [1].text = string.Format ("C");
				Comp_p = 7; 
		}
		if (Producing_controll.com_Sco_av >= 100000 && Producing_controll.com_Sco_av < 200000) {
			ability_Sco_T [1].text = string.Format ("C+");
				Comp_p = 8; 
		}
		if (Producing_controll.com_Sco_av >= 200000 && Producing_controll.com_Sco_av < 500000) {
			ability_Sco_T [1].text = string.Format ("B-");
				Comp_p = 9; 
		}
		if (Producing_controll.com_Sco_av >= 500000 && Producing_controll.com_Sco_av < 1000000) {
			ability_Sco_T [1].text = string.Format ("B");
				Comp_p = 10; 
		}
		if (Producing_controll.com_Sco_av >= 1000000 && Producing_controll.com_Sco_av < 3000000) {
			ability_Sco_T [1].text = string.Format ("B+");
				Comp_p = 11;
		}
		if (Producing_controll.com_Sco_av >= 3000000 && Producing_controll.com_Sco_av < 5000000) {
			ability_Sco_T [1].text = string.Format ("A-");
				Comp_p = 12;
		}
		if (Producing_controll.com_Sco_av >= 5000000 && Producing_controll.com_Sco_av < 10000000) {
			ability_Sco_T [1].text = string.Format ("A");
				Comp_p = 13; 
		}
		if (Producing_controll.com_Sco_av >= 10000000 && Producing_controll.com_Sco_av < 20000000) {
			ability_Sco_T [1].text = string.Format ("A+");
				Comp_p = 14; 
		}
		if (Producing_controll.com_Sco_av >= 20000000 && Producing_controll.com_Sco_av < 50000000) {
			ability_Sco_T [1].text = string.Format ("S-");
				Comp_p = 15; 
		}
		if (Producing_controll.com_Sco_av >= 50000000 && Producing_controll.com_Sco_av < 100000000) {
			ability_Sco_T [1].text = string.Format ("S");
				Comp_p = 16; 
		}
		if (Producing_controll.com_Sco_av >= 100000000 && Producing_controll.com_Sco_av < 200000000) {
			ability_Sco_T [1].text = string.Format ("S+");
				Comp_p = 17; 
		}
		if (Producing_controll.com_Sco_av >= 200000000 && Producing_controll.com_Sco_av < 500000000) {
			ability_Sco_T [1].text = string.Format ("SS-");
				Comp_p = 18; 
		}
		if (Producing_controll.com_Sco_av >= 500000000 && Producing_controll.com_Sco_av < 1000000000) {
			ability_Sco_T [1].text = string.Format ("SS");
				Comp_p = 19; 
		}
		if (Producing_controll.com_Sco_av >= 1000000000 && Producing_controll.com_Sco_av < 10000000000) {
			ability_Sco_T [1].text = string.Format ("SS+");
				Comp_p = 20; 
		}
		if (Producing_controll.com_Sco_av >= 10000000000) {
			ability_Sco_T [1].text = string.Format ("P");
				Comp_p = 21; 
		}




		if (Producing_controll.COOL_Sco == 0) {
			// The concept ladder differs from the ability ladder. Exactly 0 is F- and 1 to 24 is
			// F. The upper edges then run 50, 67, 83, 100, 133, 167, 200, 233, 267, 300, 367, 433,
			// 500, 667, 833, 1000, 1667, 2333, and 3000 or more is P. Example: COOL_Sco = 150
			// falls in [133, 167), giving C and Cool_p = 7. A negative score fires no branch.
			ability_Sco_T [4].text = string.Format ("F-");
				Cool_p = 0; 
		}
		if (Producing_controll.COOL_Sco > 0 && Producing_controll.COOL_Sco < 25) {
			ability_Sco_T [4].text = string.Format ("F");
				Cool_p = 1; 
		}
		if (Producing_controll.COOL_Sco >= 25 && Producing_controll.COOL_Sco < 50) {
			ability_Sco_T [4].text = string.Format ("F+");
				Cool_p = 2; 
		}
		if (Producing_controll.COOL_Sco >= 50 && Producing_controll.COOL_Sco < 67) {
			ability_Sco_T [4].text = string.Format ("D-");
				Cool_p = 3; 
		}
		if (Producing_controll.COOL_Sco >= 67 && Producing_controll.COOL_Sco < 83) {
			ability_Sco_T [4].text = string.Format ("D");
				Cool_p = 4; 
		}
		if (Producing_controll.COOL_Sco >= 83 && Producing_controll.COOL_Sco < 100) {
			ability_Sco_T [4].text = string.Format ("D+");
				Cool_p = 5; 
		}
		if (Producing_controll.COOL_Sco >= 100 && Producing_controll.COOL_Sco < 133) {
			ability_Sco_T [4].text = string.Format ("C-");
				Cool_p = 6; 
		}
		if (Producing_controll.COOL_Sco >= 133 && Producing_controll.COOL_Sco < 167) {
			ability_Sco_T [4].text = string.Format ("C");
				Cool_p = 7; 
		}
		if (Producing_controll.COOL_Sco >= 167 && Producing_controll.COOL_Sco < 200) {
			ability_Sco_T [4].text = string.Format ("C+");
				Cool_p = 8; 
		}
		if (Producing_controll.COOL_Sco >= 200 && Producing_controll.COOL_Sco < 233) {
			ability_Sco_T [4].text = string.Format ("B-");
				Cool_p = 9; 
		}
		if (Producing_controll.COOL_Sco >= 233 && Producing_controll.COOL_Sco < 267) {
			ability_Sco_T [4].text = string.Format ("B");
				Cool_p = 10; 
		}
		if (Producing_controll.COOL_Sco >= 267 && Producing_controll.COOL_Sco < 300) {
			ability_Sco_T [4].text = string.Format ("B+");
				Cool_p = 11; 
		}
		if (Producing_controll.COOL_Sco >= 300 && Producing_controll.COOL_Sco < 367) {
			ability_Sco_T [4].text = string.Format ("A-");
				Cool_p = 12;
		}
		if (Producing_controll.COOL_Sco >= 367 && Producing_controll.COOL_Sco < 433) {
			ability_Sco_T [4].text = string.Format ("A");
				Cool_p = 13; 
		}
		if (Producing_controll.COOL_Sco >= 433 && Producing_controll.COOL_Sco < 500) {
			ability_Sco_T [4].text = string.Format ("A+");
				Cool_p = 14; 
		}
		if (Producing_controll.COOL_Sco >= 500 && Producing_controll.COOL_Sco < 667) {
			ability_Sco_T [4].text = string.Format ("S-");
				Cool_p = 15; 
		}
		if (Producing_controll.COOL_Sco >= 667 && Producing_controll.COOL_Sco < 833) {
			ability_Sco_T [4].text = string.Format ("S");
				Cool_p = 16; 
		}
		if (Producing_controll.COOL_Sco >= 833 && Producing_controll.COOL_Sco < 1000) {
			ability_Sco_T [4].text = string.Format ("S+");
				Cool_p = 17;
		}
		// From 1000 upward the bands widen to about 667 points each before the open-ended P band
		// at 3000.
		if (Producing_controll.COOL_Sco >= 1000 && Producing_controll.COOL_Sco < 1667) {
			ability_Sco_T [4].text = string.Format ("SS-");
				Cool_p = 18; 
		}
		if (Producing_controll.COOL_Sco >= 1667 && Producing_controll.COOL_Sco < 2333) {
			ability_Sco_T [4].text = string.Format ("SS");
				Cool_p = 19; 
		}
		if (Producing_controll.COOL_Sco >= 2333 && Producing_controll.COOL_Sco < 3000) {
			ability_Sco_T [4].text = string.Format ("SS+");
				Cool_p = 20; 
		}
		if (Producing_controll.COOL_Sco >= 3000) {
			ability_Sco_T [4].text = string.Format ("P");
				Cool_p = 21; 
		}
		
		if (Producing_controll.CUTE_Sco == 0) {
			// CUTE uses the same thresholds as COOL and writes slot 5 and Cute_p. Example:
			// CUTE_Sco = 40 falls in [25, 50), giving F+ and Cute_p = 2.
			ability_Sco_T [5].text = string.Format ("F-");
				Cute_p = 0; 
		}
		if (Producing_controll.CUTE_Sco > 0 && Producing_controll.CUTE_Sco < 25) {
			ability_Sco_T [5].text = string.Format ("F");
				Cute_p = 1; 
		}
		if (Producing_controll.CUTE_Sco >= 25 && Producing_controll.CUTE_Sco < 50) {
			ability_Sco_T [5].text = string.Format ("F+");
				Cute_p = 2; 
		}
		if (Producing_controll.CUTE_Sco >= 50 && Producing_controll.CUTE_Sco < 67) {
			ability_Sco_T [5].text = string.Format ("D-");
				Cute_p = 3; 
		}
		if (Producing_controll.CUTE_Sco >= 67 && Producing_controll.CUTE_Sco < 83) {
			ability_Sco_T [5].text = string.Format ("D");
				Cute_p = 4; 
		}
		if (Producing_controll.CUTE_Sco >= 83 && Producing_controll.CUTE_Sco < 100) {
			ability_Sco_T [5].text = string.Format ("D+");
				Cute_p = 5; 
		}
		if (Producing_controll.CUTE_Sco >= 100 && Producing_controll.CUTE_Sco < 133) {
			ability_Sco_T [5].text = string.Format ("C-");
				Cute_p = 6; 
		}
		if (Producing_controll.CUTE_Sco >= 133 && Producing_controll.CUTE_Sco < 167) {
			ability_Sco_T [5].text = string.Format ("C");
				Cute_p = 7; 
		}
		if (Producing_controll.CUTE_Sco >= 167 && Producing_controll.CUTE_Sco < 200) {
			ability_Sco_T [5].text = string.Format ("C+");
				Cute_p = 8; 
		}
		if (Producing_controll.CUTE_Sco >= 200 && Producing_controll.CUTE_Sco < 233) {
			ability_Sco_T [5].text = string.Format ("B-");
				Cute_p = 9; 
		}
		if (Producing_controll.CUTE_Sco >= 233 && Producing_controll.CUTE_Sco < 267) {
			ability_Sco_T [5].text = string.Format ("B");
				Cute_p = 10; 
		}
		if (Producing_controll.CUTE_Sco >= 267 && Producing_controll.CUTE_Sco < 300) {
			ability_Sco_T [5].text = string.Format ("B+");
				Cute_p = 11; 
		}
		if (Producing_controll.CUTE_Sco >= 300 && Producing_controll.CUTE_Sco < 367) {
			ability_Sco_T [5].text = string.Format ("A-");
				Cute_p = 12;
		}
		if (Producing_controll.CUTE_Sco >= 367 && Producing_controll.CUTE_Sco < 433) {
			ability_Sco_T [5].text = string.Format ("A");
				Cute_p = 13; 
		}
		if (Producing_controll.CUTE_Sco >= 433 && Producing_controll.CUTE_Sco < 500) {
			ability_Sco_T [5].text = string.Format ("A+");
				Cute_p = 14; 
		}
		if (Producing_controll.CUTE_Sco >= 500 && Producing_controll.CUTE_Sco < 667) {
			ability_Sco_T [5].text = string.Format ("S-");
				Cute_p = 15; 
		}
		if (Producing_controll.CUTE_Sco >= 667 && Producing_controll.CUTE_Sco < 833) {
			ability_Sco_T [5].text = string.Format ("S");
				Cute_p = 16; 
		}
		if (Producing_controll.CUTE_Sco >= 833 && Producing_controll.CUTE_Sco < 1000) {
			ability_Sco_T [5].text = string.Format ("S+");
				Cute_p = 17;
		}
		if (Producing_controll.CUTE_Sco >= 1000 && Producing_controll.CUTE_Sco < 1667) {
			ability_Sco_T [5].text = string.Format ("SS-");
				Cute_p = 18; 
		}
		if (Producing_controll.CUTE_Sco >= 1667 && Producing_controll.CUTE_Sco < 2333) {
			ability_Sco_T [5].text = string.Format ("SS");
				Cute_p = 19; 
		}
		if (Producing_controll.CUTE_Sco >= 2333 && Producing_controll.CUTE_Sco < 3000) {
			ability_Sco_T [5].text = string.Format ("SS+");
				Cute_p = 20; 
		}
		if (Producing_controll.CUTE_Sco >= 3000) {
			ability_Sco_T [5].text = string.Format ("P");
				Cute_p = 21; 
		}
		
		if (Producing_controll.PRETTY_Sco == 0) {
			// PRETTY uses the same thresholds and writes slot 6 and Pretty_p. Example: 1,800 falls
			// in [1667, 2333), giving SS and Pretty_p = 19.
			ability_Sco_T [6].text = string.Format ("F-");
				Pretty_p = 0; 
		}
		if (Producing_controll.PRETTY_Sco > 0 && Producing_controll.PRETTY_Sco < 25) {
			ability_Sco_T [6].text = string.Format ("F");
				Pretty_p = 1; 
		}
		if (Producing_controll.PRETTY_Sco >= 25 && Producing_controll.PRETTY_Sco < 50) {
			ability_Sco_T [6].text = string.Format ("F+");
				Pretty_p = 2; 
		}
		if (Producing_controll.PRETTY_Sco >= 50 && Producing_controll.PRETTY_Sco < 67) {
			ability_Sco_T [6].text = string.Format ("D-");
				Pretty_p = 3; 
		}
		if (Producing_controll.PRETTY_Sco >= 67 && Producing_controll.PRETTY_Sco < 83) {
			ability_Sco_T [6].text = string.Format ("D");
				Pretty_p = 4; 
		}
		if (Producing_controll.PRETTY_Sco >= 83 && Producing_controll.PRETTY_Sco < 100) {
			ability_Sco_T [6].text = string.Format ("D+");
				Pretty_p = 5; 
		}
		if (Producing_controll.PRETTY_Sco >= 100 && Producing_controll.PRETTY_Sco < 133) {
			ability_Sco_T [6].text = string.Format ("C-");
				Pretty_p = 6; 
		}
		if (Producing_controll.PRETTY_Sco >= 133 && Producing_controll.PRETTY_Sco < 167) {
			ability_Sco_T [6].text = string.Format ("C");
				Pretty_p = 7; 
		}
		if (Producing_controll.PRETTY_Sco >= 167 && Producing_controll.PRETTY_Sco < 200) {
			ability_Sco_T [6].text = string.Format ("C+");
				Pretty_p = 8; 
		}
		if (Producing_controll.PRETTY_Sco >= 200 && Producing_controll.PRETTY_Sco < 233) {
			ability_Sco_T [6].text = string.Format ("B-");
				Pretty_p = 9; 
		}
		if (Producing_controll.PRETTY_Sco >= 233 && Producing_controll.PRETTY_Sco < 267) {
			ability_Sco_T [6].text = string.Format ("B");
				Pretty_p = 10; 
		}
		if (Producing_controll.PRETTY_Sco >= 267 && Producing_controll.PRETTY_Sco < 300) {
			ability_Sco_T [6].text = string.Format ("B+");
				Pretty_p = 11; 
		}
		if (Producing_controll.PRETTY_Sco >= 300 && Producing_controll.PRETTY_Sco < 367) {
			ability_Sco_T [6].text = string.Format ("A-");
				Pretty_p = 12;
		}
		if (Producing_controll.PRETTY_Sco >= 367 && Producing_controll.PRETTY_Sco < 433) {
			ability_Sco_T [6].text = string.Format ("A");
				Pretty_p = 13; 
		}
		if (Producing_controll.PRETTY_Sco >= 433 && Producing_controll.PRETTY_Sco < 500) {
			ability_Sco_T [6].text = string.Format ("A+");
				Pretty_p = 14; 
		}
		if (Producing_controll.PRETTY_Sco >= 500 && Producing_controll.PRETTY_Sco < 667) {
			ability_Sco_T [6].text = string.Format ("S-");
				Pretty_p = 15; 
		}
		if (Producing_controll.PRETTY_Sco >= 667 && Producing_controll.PRETTY_Sco < 833) {
			ability_Sco_T [6].text = string.Format ("S");
				Pretty_p = 16; 
		}
		if (Producing_controll.PRETTY_Sco >= 833 && Producing_controll.PRETTY_Sco < 1000) {
			ability_Sco_T [6].text = string.Format ("S+");
				Pretty_p = 17;
		}
		if (Producing_controll.PRETTY_Sco >= 1000 && Producing_controll.PRETTY_Sco < 1667) {
			ability_Sco_T [6].text = string.Format ("SS-");
				Pretty_p = 18; 
		}
		if (Producing_controll.PRETTY_Sco >= 1667 && Producing_controll.PRETTY_Sco < 2333) {
			ability_Sco_T [6].text = string.Format ("SS");
				Pretty_p = 19; 
		}
		if (Producing_controll.PRETTY_Sco >= 2333 && Producing_controll.PRETTY_Sco < 3000) {
			ability_Sco_T [6].text = string.Format ("SS+");
				Pretty_p = 20; 
		}
		if (Producing_controll.PRETTY_Sco >= 3000) {
			ability_Sco_T [6].text = string.Format ("P");
				Pretty_p = 21; 
		}
		
		if (Producing_controll.SEXY_Sco == 0) {
			// SEXY uses the same thresholds and writes slot 7 and Sexy_p. Example: 450 falls in
			// [433, 500), giving A+ and Sexy_p = 14.
			ability_Sco_T [7].text = string.Format ("F-");
				Sexy_p = 0; 
		}
		if (Producing_controll.SEXY_Sco > 0 && Producing_controll.SEXY_Sco < 25) {
			ability_Sco_T [7].text = string.Format ("F");
				Sexy_p = 1; 
		}
		if (Producing_controll.SEXY_Sco >= 25 && Producing_controll.SEXY_Sco < 50) {
			ability_Sco_T [7].text = string.Format ("F+");
				Sexy_p = 2; 
		}
		if (Producing_controll.SEXY_Sco >= 50 && Producing_controll.SEXY_Sco < 67) {
			ability_Sco_T [7].text = string.Format ("D-");
				Sexy_p = 3; 
		}
		if (Producing_controll.SEXY_Sco >= 67 && Producing_controll.SEXY_Sco < 83) {
			ability_Sco_T [7].text = string.Format ("D");
				Sexy_p = 4; 
		}
		if (Producing_controll.SEXY_Sco >= 83 && Producing_controll.SEXY_Sco < 100) {
			ability_Sco_T [7].text = string.Format ("D+");
				Sexy_p = 5; 
		}
		if (Producing_controll.SEXY_Sco >= 100 && Producing_controll.SEXY_Sco < 133) {
			ability_Sco_T [7].text = string.Format ("C-");
				Sexy_p = 6; 
		}
		if (Producing_controll.SEXY_Sco >= 133 && Producing_controll.SEXY_Sco < 167) {
			ability_Sco_T [7].text = string.Format ("C");
				Sexy_p = 7; 
		}
		if (Producing_controll.SEXY_Sco >= 167 && Producing_controll.SEXY_Sco < 200) {
			ability_Sco_T [7].text = string.Format ("C+");
				Sexy_p = 8; 
		}
		if (Producing_controll.SEXY_Sco >= 200 && Producing_controll.SEXY_Sco < 233) {
			ability_Sco_T [7].text = string.Format ("B-");
				Sexy_p = 9; 
		}
		if (Producing_controll.SEXY_Sco >= 233 && Producing_controll.SEXY_Sco < 267) {
			ability_Sco_T [7].text = string.Format ("B");
				Sexy_p = 10; 
		}
		if (Producing_controll.SEXY_Sco >= 267 && Producing_controll.SEXY_Sco < 300) {
			ability_Sco_T [7].text = string.Format ("B+");
				Sexy_p = 11; 
		}
		if (Producing_controll.SEXY_Sco >= 300 && Producing_controll.SEXY_Sco < 367) {
			ability_Sco_T [7].text = string.Format ("A-");
				Sexy_p = 12;
		}
		if (Producing_controll.SEXY_Sco >= 367 && Producing_controll.SEXY_Sco < 433) {
			ability_Sco_T [7].text = string.Format ("A");
				Sexy_p = 13; 
		}
		if (Producing_controll.SEXY_Sco >= 433 && Producing_controll.SEXY_Sco < 500) {
			ability_Sco_T [7].text = string.Format ("A+");
				Sexy_p = 14; 
		}
		if (Producing_controll.SEXY_Sco >= 500 && Producing_controll.SEXY_Sco < 667) {
			ability_Sco_T [7].text = string.Format ("S-");
				Sexy_p = 15; 
		}
		if (Producing_controll.SEXY_Sco >= 667 && Producing_controll.SEXY_Sco < 833) {
			ability_Sco_T [7].text = string.Format ("S");
				Sexy_p = 16; 
		}
		if (Producing_controll.SEXY_Sco >= 833 && Producing_controll.SEXY_Sco < 1000) {
			ability_Sco_T [7].text = string.Format ("S+");
				Sexy_p = 17;
		}
		if (Producing_controll.SEXY_Sco >= 1000 && Producing_controll.SEXY_Sco < 1667) {
			ability_Sco_T [7].text = string.Format ("SS-");
				Sexy_p = 18; 
		}
		if (Producing_controll.SEXY_Sco >= 1667 && Producing_controll.SEXY_Sco < 2333) {
			ability_Sco_T [7].text = string.Format ("SS");
				Sexy_p = 19; 
		}
		if (Producing_controll.SEXY_Sco >= 2333 && Producing_controll.SEXY_Sco < 3000) {
			ability_Sco_T [7].text = string.Format ("SS+");
				Sexy_p = 20; 
		}
		if (Producing_controll.SEXY_Sco >= 3000) {
			ability_Sco_T [7].text = string.Format ("P");
				Sexy_p = 21; 
		}







		// Runs only after all eight indices are set, so the sum and the second people_text call
		// both see this screen's grades.
		Calcul_Point_rate ();
	}
	
	/// <summary>
	/// Sums the eight grade indices, each from 0 to 21, so Point_rate ranges from 0 to 168.
	/// Example: indices 7, 12, 7, 3, 7, 2, 19 and 14 give 71. It then reruns people_text so the
	/// review texts, journal value and badge follow the new total.
	/// </summary>
	public void Calcul_Point_rate(){
		
		Point_rate = Lyric_p + Comp_p + Vocal_p + Dance_p +Cool_p + Cute_p + Pretty_p + Sexy_p;
		
		Debug.Log ("Point_rate" + Point_rate);
		
		
		people_text();
	}


	/// <summary>
	/// Maps journal_long to a rank badge. Five bands pick a static letter sprite, from icon_102 at
	/// the bottom to icon_98. The next two bands and the top band instead enable the Animator with
	/// S_mark, SS_mark or P_mark. Inside each bounded band, the lower third shows one plus sprite,
	/// the middle third makes Rank_plus_img transparent, and the upper third shows another sprite.
	/// Example: 20,000 is in (14,400, 38,400], so it gets icon_99, and being at most 22,400 it
	/// shows icon_104_1.
	/// </summary>
	public void SetRankImg(){	////성적

		if (journal_long >= 0 && journal_long <= 1600) {
			// Turning the Animator off in the static bands stops any controller assigned by an
			// earlier, higher result while the sprite set here is shown.
			Rank_img.GetComponent<Animator> ().enabled = false;

			
			// Reset to white first, because the middle third of any band sets Color.clear and a
			// later call with a different value must make the plus mark visible again.
			Rank_plus_img.color = Color.white;
			Rank_img.sprite = Resources.Load<Sprite>("icon_102");
			
			// The first band splits 0 to 1600 into thirds at 533 and 1066.
			if(journal_long <= 533){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
			}         
			if(journal_long > 533 && journal_long <= 1066){
				Rank_plus_img.color = Color.clear;
			}         
			if(journal_long > 1066 && journal_long <= 1600){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
			}                                          
		
		}		
		
		if (journal_long > 1600 && journal_long <= 6400) {
			Rank_img.GetComponent<Animator> ().enabled = false;

			
			
			Rank_plus_img.color = Color.white;
			Rank_img.sprite = Resources.Load<Sprite>("icon_101");
			
			if(journal_long > 1600 && journal_long <= 3200){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
			}         
			if(journal_long > 3200 && journal_long <= 4800){
				Rank_plus_img.color = Color.clear;
			}         
			if(journal_long > 4800 && journal_long <= 6400){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
			}   
		
		}
		if (journal_long >= 6400 && journal_long <= 14400) {
			Rank_img.GetComponent<Animator> ().enabled = false;


			
			Rank_plus_img.color = Color.white;
			Rank_img.sprite = Resources.Load<Sprite>("icon_100");
			
			if(journal_long > 6400 && journal_long <= 9067){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
			}         
			if(journal_long > 9067 && journal_long <= 11734){
				Rank_plus_img.color = Color.clear;
			}         
			if(journal_long > 11734 && journal_long <= 14400){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
			}
		
		
		}
		if (journal_long > 14400 && journal_long <= 38400) {
			Rank_img.GetComponent<Animator> ().enabled = false;


			
			Rank_plus_img.color = Color.white;
			Rank_img.sprite = Resources.Load<Sprite>("icon_99");
			
			if(journal_long > 14400 && journal_long <= 22400){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
			}         
			if(journal_long > 22400 && journal_long <= 30400){
				Rank_plus_img.color = Color.clear;
			}         
			if(journal_long > 30400 && journal_long <= 38400){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
			}
		
		}
		if (journal_long > 38400 && journal_long <= 96000) {
			Rank_img.GetComponent<Animator> ().enabled = false;


			Rank_plus_img.color = Color.white;
			Rank_img.sprite = Resources.Load<Sprite>("icon_98");
			
			if(journal_long > 38400 && journal_long <= 57600){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
			}         
			if(journal_long > 57600 && journal_long <= 76800){
				Rank_plus_img.color = Color.clear;
			}         
			if(journal_long > 76800 && journal_long <= 96000){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
			}
		
		
		}
		// From here on the letter comes from an animation controller loaded from Resources instead
		// of a sprite, so Rank_img.sprite is not assigned in these bands.
		if (journal_long > 96000 && journal_long <= 230400) {
			Rank_img.GetComponent<Animator> ().enabled = true;
			Rank_img.GetComponent<Animator> ().runtimeAnimatorController =Resources.Load<RuntimeAnimatorController>("Animation/S_mark");

			
			Rank_plus_img.color = Color.white;
			if(journal_long > 96000 && journal_long <= 140800){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
			}         
			if(journal_long > 140800 && journal_long <= 185600){
				Rank_plus_img.color = Color.clear;
			}         
			if(journal_long > 185600 && journal_long <= 230400){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
			}
		
		
		}
		if (journal_long > 230400 && journal_long <= 614400) {
			Rank_img.GetComponent<Animator> ().enabled = true;
			Rank_img.GetComponent<Animator> ().runtimeAnimatorController =Resources.Load<RuntimeAnimatorController>("Animation/SS_mark");


			
			Rank_plus_img.color = Color.white;
			
			// The SS band uses the icon_103 pair instead of icon_104 for its plus marks, with its
			// thirds split at 356,400 and 486,400.
			if(journal_long > 230400 && journal_long <= 356400){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103_1");
			}         
			if(journal_long > 356400 && journal_long <= 486400){
				Rank_plus_img.color = Color.clear;
			}         
			if(journal_long > 486400 && journal_long <= 614400){
				Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103");
			}
		
		
		}
		// Above 614,400 the plus image's whole object is deactivated rather than made transparent,
		// which the Color.white resets in the lower bands do not undo.
		if (journal_long >614400) {
			Rank_img.GetComponent<Animator>().enabled = true;
			Rank_img.GetComponent<Animator>().runtimeAnimatorController =Resources.Load<RuntimeAnimatorController>("Animation/P_mark");
			Rank_plus_img.gameObject.SetActive(false);
		}
	}
	
	



	/// <summary>
	/// Fills the static captions from text_controll.data, indexed first by a row number and then by
	/// lang_int, and writes the album caption. It shows the row-4 text in the four review slots
	/// until people_text replaces it, and saves the album title. It also sets GroupName, which
	/// RealExit later writes into the company history.
	/// </summary>
	public void change_lang(){

		
		// An album number of 0 is shown, and later stored, as 1. RealExit increments only numbers
		// at 1 or above, so this step is what lets the count start.
		if(Producing_controll.album_N == 0){
			Producing_controll.album_N = 1;
		}
		album_comple_text.text = string.Format ("{0}", text_controll.data [222] [setting_controll.lang_int]);	//앨범 준비완료!
		topic_text.text = string.Format ("{0}", text_controll.data [159] [setting_controll.lang_int]);	//사용된 토픽 
		// Topic names sit in consecutive rows starting at 174, so topic_select_N 3 reads row 177.
		topic_select_text.text=(string)text_controll.data[topic_pick_controll.topic_select_N+174][setting_controll.lang_int];
		
		GroupName = PlayerPrefs.GetString ("GroupName_" + IdolGroup.NowGroup_N);
		// Each language code from "1" to "7" has its own caption built from the group name, album
		// number and title; any other code leaves album_Num_text unchanged. Example: code "2" with
		// group G, album 3 and title T shows G's Album3 <T>.
		if (setting_controll.lang_int == "1") {
			album_Num_text.text = string.Format ("{0}의 {1}집 앨범 <{2}>", GroupName, Producing_controll.album_N, producing_text.album_title_string);	//~집 앨범
		}
		if (setting_controll.lang_int == "2") {
			album_Num_text.text = string.Format ("{0}'s Album{1} <{2}>", GroupName, Producing_controll.album_N, producing_text.album_title_string);	//~집 앨범
		}
		if (setting_controll.lang_int == "3") {
			album_Num_text.text = string.Format ("Álbum{1} <{2}>", GroupName, Producing_controll.album_N, producing_text.album_title_string);	//~집 앨범
		}
		if (setting_controll.lang_int == "4") {
			album_Num_text.text = string.Format ("{0}の {1}番目のアルバム <{2}>", GroupName, Producing_controll.album_N, producing_text.album_title_string);	//~집 앨범
		}
		if (setting_controll.lang_int == "5") {
			album_Num_text.text = string.Format ("{0} 第{1}张专辑 <{2}>", GroupName, Producing_controll.album_N, producing_text.album_title_string);	//~집 앨범
		}
		if (setting_controll.lang_int == "6") {
			album_Num_text.text = string.Format ("{0} 第{1}張專輯  <{2}>", GroupName, Producing_controll.album_N, producing_text.album_title_string);	//~집 앨범
		}
		if (setting_controll.lang_int == "7") {
			album_Num_text.text = string.Format ("อัลบั้ม{1} <{2}>", GroupName, Producing_controll.album_N, producing_text.album_title_string);	//~집 앨범
		}




		concept_text.text = string.Format ("{0}", text_controll.data [160] [setting_controll.lang_int]);	//선택된 컨셉
		concept_select_text.text = string.Format ("{0}", Producing_controll.concetp_string);	//(선택된 컨셉)
		
		
		critic_Text.text = string.Format ("{0}", text_controll.data [223] [setting_controll.lang_int]);	//평단 
		journal_text.text=string.Format ("{0}", text_controll.data [224] [setting_controll.lang_int]);	//저널 
		netizen_text.text = string.Format ("{0}", text_controll.data [225] [setting_controll.lang_int]);	//네티즌 
		fan_text.text = string.Format ("{0}", text_controll.data [226] [setting_controll.lang_int]);	//팬덤 

		
		// The same row-4 text fills all four result slots; people_text then overwrites each one
		// with its rating text.
		critic_C_Text.text = string.Format ("{0}", text_controll.data [4] [setting_controll.lang_int]);	//로딩중...
		journal_C_text.text=string.Format ("{0}", text_controll.data [4] [setting_controll.lang_int]);	//로딩중... 
		netizen_C_text.text = string.Format ("{0}", text_controll.data [4] [setting_controll.lang_int]);	//로딩중... 
		fan_C_text.text = string.Format ("{0}", text_controll.data [4] [setting_controll.lang_int]);	//로딩중... 
		
		// The title is copied to produ_result_controll and also saved under the AlbumTitle key.
		produ_result_controll.AlbumTitle = producing_text.album_title_string;
		PlayerPrefs.SetString ("AlbumTitle", produ_result_controll.AlbumTitle);
		
	}
	
	/// <summary>
	/// Derives three values and rates four audiences. Critics use the main concept score plus half
	/// the sub concept score, the journal uses Point_rate times that same sum, netizens use the
	/// total of all four concept scores, and fans use Point_rate alone. Each rating sets a text row
	/// and a star sprite from icon_131 (lowest) to icon_131_9 (highest). SetRankImg then draws the
	/// badge from journal_long.
	/// </summary>
	public void people_text(){


		// If concetp_string matches none of the four names, _concetp_int keeps its earlier value;
		// the same holds for _sub_concetp_int below.
		if(Producing_controll.concetp_string == "COOL"){
			_concetp_int = Producing_controll.COOL_Sco;
		}
		if(Producing_controll.concetp_string == "CUTE"){
			_concetp_int = Producing_controll.CUTE_Sco;
		}
		if(Producing_controll.concetp_string == "PRETTY"){
			_concetp_int = Producing_controll.PRETTY_Sco;
		}
		if(Producing_controll.concetp_string == "SEXY"){
			_concetp_int = Producing_controll.SEXY_Sco;
		}




		if(produ_concept_cotroll.sub_concept == "COOL"){
			_sub_concetp_int = Producing_controll.COOL_Sco;
		}
		if(produ_concept_cotroll.sub_concept == "CUTE"){
			_sub_concetp_int = Producing_controll.CUTE_Sco;
		}
		if(produ_concept_cotroll.sub_concept == "PRETTY"){
			_sub_concetp_int = Producing_controll.PRETTY_Sco;
		}
		if(produ_concept_cotroll.sub_concept == "SEXY"){
			_sub_concetp_int = Producing_controll.SEXY_Sco;
		}







		// The sub concept counts at half weight. Example: main COOL at 400 and sub CUTE at 200
		// give 400 + 100 = 500. If both concepts name the same score, that score counts one and a
		// half times.
		_concept_all_plus_2 = _concetp_int + (_sub_concetp_int/2);

		_concept_all_plus = Producing_controll.COOL_Sco + Producing_controll.CUTE_Sco + Producing_controll.PRETTY_Sco + Producing_controll.SEXY_Sco;
		// journal_long grows with both the grades and the concept fit. With Point_rate 40 and the
		// 500 from above it is 20,000. Zero in either factor makes it 0, which gives the lowest
		// journal rating and badge.
		journal_long = Point_rate * _concept_all_plus_2;

		//평단
		if (_concept_all_plus_2 == 0) {
			// Critic bands are exactly 0, then up to 50, 100, 150, 300, 600, 1200, 2400 and 3000,
			// then above 3000. The text rows count down from 240 to 231 as the rating rises, and
			// the star goes to slot 0. Example: 500 is in (300, 600], giving row 235 and
			// icon_131_5.
			critic_C_Text.text = string.Format ("{0}", text_controll.data [240] [setting_controll.lang_int]);	//터무니 없어요!
			
			img_star[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131");
			
		}
		if (_concept_all_plus_2 > 0 && _concept_all_plus_2 <= 50) {
			critic_C_Text.text = string.Format ("{0}", text_controll.data [239] [setting_controll.lang_int]);	//컨셉이 맞나요?
			
			img_star[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_1");
			
		}
		if (_concept_all_plus_2 > 50 && _concept_all_plus_2 <= 100) {
			critic_C_Text.text = string.Format ("{0}", text_controll.data [238] [setting_controll.lang_int]);	//부족해요
			
			img_star[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_2");
			
		}
		if (_concept_all_plus_2 > 100 && _concept_all_plus_2 <= 150) {
			critic_C_Text.text = string.Format ("{0}", text_controll.data [237] [setting_controll.lang_int]);	//좀 부족해요
			
			img_star[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_3");
			
		}
		if (_concept_all_plus_2 > 150 && _concept_all_plus_2 <= 300) {
			critic_C_Text.text = string.Format ("{0}", text_controll.data [236] [setting_controll.lang_int]);	//살짝 부족해요
			
			img_star[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_4");
			
		}
		if (_concept_all_plus_2 > 300 && _concept_all_plus_2 <= 600) {
			critic_C_Text.text = string.Format ("{0}", text_controll.data [235] [setting_controll.lang_int]);	//이제 그냥 무난해요
			
			img_star[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_5");
			
		}
		if (_concept_all_plus_2 > 600 && _concept_all_plus_2 <= 1200) {
			critic_C_Text.text = string.Format ("{0}", text_controll.data [234] [setting_controll.lang_int]);	//살짝 모자라네요
			
			img_star[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_6");
			
		}
		if (_concept_all_plus_2 > 1200 && _concept_all_plus_2 <= 2400) {
			critic_C_Text.text = string.Format ("{0}", text_controll.data [233] [setting_controll.lang_int]);	//반응 괜찮은 편
			
			img_star[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_7");
			
		}
		if (_concept_all_plus_2 > 2400 && _concept_all_plus_2 <= 3000) {
			critic_C_Text.text = string.Format ("{0}", text_controll.data [232] [setting_controll.lang_int]);	//깔끔한 수준
			
			img_star[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_8");
			
		}
		if (_concept_all_plus_2 > 3000) {
			critic_C_Text.text = string.Format ("{0}", text_controll.data [231] [setting_controll.lang_int]);	//완벽해요
			
			img_star[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_9");
			
		}


		
		//저널
		if(journal_long >=0 && journal_long <= 800){
			// Journal bands end at 800, 3200, 7200, 19200, 48000, 115200, 307200, 432000 and
			// 864000, with one open band above. They use rows 250 down to 241 and star slot 1.
			// Example: 20,000 is in (19,200, 48,000], giving row 246 and icon_131_4. A negative
			// value matches no band.
			journal_C_text.text=string.Format ("{0}", text_controll.data [250] [setting_controll.lang_int]);	//..저질이군
			img_star[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131");
			
		}
		if(journal_long > 800 && journal_long <= 3200){
			journal_C_text.text=string.Format ("{0}", text_controll.data [249] [setting_controll.lang_int]);	//아슬아슬한 한방
			img_star[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_1");
			
		}
		if(journal_long > 3200 && journal_long <= 7200){
			journal_C_text.text=string.Format ("{0}", text_controll.data [248] [setting_controll.lang_int]);	//대략적인 음악 수준
			img_star[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_2");
			
		}
		if(journal_long > 7200 && journal_long <= 19200){
			journal_C_text.text=string.Format ("{0}", text_controll.data [247] [setting_controll.lang_int]);	//작곡실력은 그저 그래
			img_star[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_3");
			
		}
		if(journal_long > 19200 && journal_long <= 48000){
			journal_C_text.text=string.Format ("{0}", text_controll.data [246] [setting_controll.lang_int]);	//이 정도는 뭐..
			img_star[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_4");
			
		}
		if(journal_long > 48000 && journal_long <= 115200){
			journal_C_text.text=string.Format ("{0}", text_controll.data [245] [setting_controll.lang_int]);	//대놓고 실력자
			img_star[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_5");
			
		}
		if(journal_long > 115200 && journal_long <= 307200){
			journal_C_text.text=string.Format ("{0}", text_controll.data [244] [setting_controll.lang_int]);	//몹시 수준급인데?
			img_star[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_6");
			
		}
		if(journal_long > 307200 && journal_long <= 432000){
			journal_C_text.text=string.Format ("{0}", text_controll.data [243] [setting_controll.lang_int]);	//꽤 진심이라는 결과
			img_star[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_7");
			
		}
		if(journal_long > 432000 && journal_long <= 864000){
			journal_C_text.text=string.Format ("{0}", text_controll.data [242] [setting_controll.lang_int]);	//오우 상상이상
			img_star[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_8");
			
		}
		if(journal_long > 864000){
			journal_C_text.text=string.Format ("{0}", text_controll.data [241] [setting_controll.lang_int]);	//완벽한 수준
			img_star[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_9");
			
		}
		
		// The journal value is also saved under journal_string as a decimal string.
		journal_string = journal_long.ToString ();
		PlayerPrefs.SetString ("journal_string", journal_string);

		
		//네티즌
		if (_concept_all_plus == 0) {
			// Netizen bands use the sum of all four concept scores: exactly 0, then up to 100,
			// 200, 300, 600, 1200, 2400, 4800 and 6000, then above. They use rows 260 down to 251
			// and star slot 2. Example: 300 + 200 + 50 + 0 = 550 gives row 256 and icon_131_4.
			netizen_C_text.text=string.Format ("{0}", text_controll.data [260] [setting_controll.lang_int]);	//...?
			
			img_star[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131");
			
		}
		if (_concept_all_plus > 0 && _concept_all_plus <= 100) {
			netizen_C_text.text=string.Format ("{0}", text_controll.data [259] [setting_controll.lang_int]);	//별로에요
			
			img_star[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_1");
			
		}
		
		if (_concept_all_plus > 100 && _concept_all_plus <= 200) {
			netizen_C_text.text=string.Format ("{0}", text_controll.data [258] [setting_controll.lang_int]);	//그저 그래요
			
			img_star[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_2");
			
		}
		if (_concept_all_plus > 200 && _concept_all_plus <= 300) {
			netizen_C_text.text=string.Format ("{0}", text_controll.data [257] [setting_controll.lang_int]);	//듣기 좋아요
			
			img_star[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_3");
			
		}
		if (_concept_all_plus > 300 && _concept_all_plus <= 600) {
			netizen_C_text.text=string.Format ("{0}", text_controll.data [256] [setting_controll.lang_int]);	//인정합니다
			
			img_star[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_4");
			
		}
		if (_concept_all_plus > 600 && _concept_all_plus <= 1200) {
			netizen_C_text.text=string.Format ("{0}", text_controll.data [255] [setting_controll.lang_int]);	//콘서트도 가요!
			
			img_star[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_5");
			
		}
		if (_concept_all_plus > 1200 && _concept_all_plus <= 2400) {
			netizen_C_text.text=string.Format ("{0}", text_controll.data [254] [setting_controll.lang_int]);	//역시 우리 멤버들이야!
			
			img_star[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_6");
			
		}
		if (_concept_all_plus > 2400 && _concept_all_plus <= 4800) {
			netizen_C_text.text=string.Format ("{0}", text_controll.data [253] [setting_controll.lang_int]);	//이런게 되나?
			
			img_star[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_7");
			
		}
		if (_concept_all_plus > 4800 && _concept_all_plus <= 6000) {
			netizen_C_text.text=string.Format ("{0}", text_controll.data [252] [setting_controll.lang_int]);	//초신성의 등장! 
			
			img_star[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_8");
			
		}
		if (_concept_all_plus > 6000) {
			netizen_C_text.text=string.Format ("{0}", text_controll.data [251] [setting_controll.lang_int]);	//겁나 팬이에요;
			
			img_star[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_9");
			
		}
		
		
		
		
		//팬덤
		if (Point_rate == 0) {
			// Fan bands use Point_rate directly, mostly in steps of 8, with one band running from
			// 48 to 64. They use rows 270 down to 261 and star slot 3. The top band starts at 73,
			// well below the maximum sum of 168. Example: 40 is in (32, 40], giving row 265 and
			// icon_131_5.
			fan_C_text.text=string.Format ("{0}", text_controll.data [270] [setting_controll.lang_int]);	//..?
			
			img_star[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131");
			
		}
		if (Point_rate > 0 && Point_rate <= 8) {
			fan_C_text.text=string.Format ("{0}", text_controll.data [269] [setting_controll.lang_int]);	//별로에요
			
			img_star[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_1");
			
		}
		
		if (Point_rate > 8 && Point_rate <= 16) {
			fan_C_text.text=string.Format ("{0}", text_controll.data [268] [setting_controll.lang_int]);	//그저 그래요
			
			img_star[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_2");
			
		}
		if (Point_rate > 16 && Point_rate <= 24) {
			fan_C_text.text=string.Format ("{0}", text_controll.data [267] [setting_controll.lang_int]);	//듣기 좋아요
			
			img_star[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_3");
			
		}
		if (Point_rate > 24 && Point_rate <= 32) {
			fan_C_text.text=string.Format ("{0}", text_controll.data [266] [setting_controll.lang_int]);	//인정합니다
			
			img_star[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_4");
			
		}
		if (Point_rate > 32 && Point_rate <= 40) {
			fan_C_text.text=string.Format ("{0}", text_controll.data [265] [setting_controll.lang_int]);	//콘서트도 가요!
			
			img_star[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_5");
			
		}
		if (Point_rate > 40 && Point_rate <= 48) {
			fan_C_text.text=string.Format ("{0}", text_controll.data [264] [setting_controll.lang_int]);	//역시 우리 멤버들이야!
			
			img_star[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_6");
			
		}
		if (Point_rate > 48 && Point_rate <= 64) {
			fan_C_text.text=string.Format ("{0}", text_controll.data [263] [setting_controll.lang_int]);	//이런게 되나?
			
			img_star[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_7");
			
		}
		if (Point_rate > 64 && Point_rate <= 72) {
			fan_C_text.text=string.Format ("{0}", text_controll.data [262] [setting_controll.lang_int]);	//초신성의 등장! 
			
			img_star[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_8");
			
		}
		if (Point_rate > 72) {
			fan_C_text.text=string.Format ("{0}", text_controll.data [261] [setting_controll.lang_int]);	//겁나 팬이에요;
			
			img_star[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_131_9");
			
		}


		// Runs last so the badge uses the journal_long computed above.
		SetRankImg ();
	}
	
	
		
	/// <summary>
	/// With Tutorial_N at 0, exit works only at tutorial step 76, where it first clears the
	/// tutorial overlay; at any other step the button does nothing. With any other Tutorial_N it
	/// calls RealExit directly.
	/// </summary>
	public void btn_exit(){
		if(Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 76){


			// GameObject.Find returns only active objects, so Gray_panel must be active at this
			// step or the SetActive call throws.
			TUTORIAL.TutorialArrow.transform.localPosition=new Vector3(660f,432f,0f);
			
			GameObject.Find("Gray_panel").SetActive(false);

            Destroy(GameObject.Find("TUTO_manage_Exit(Clone)"));



            RealExit();


		}		
		
		if(Tutorial_controll.Tutorial_N != 0){
            RealExit();
		}

	}
	
    /// <summary>
    /// Closes the screen and records the finished album. It undoes the state set in Start and shows
    /// notification 13. It advances the album quest counter, PetPoint_3 and the company history,
    /// increments and saves album_N for the current group, and may unlock one topic. Finally it
    /// runs EventFromAlbum and destroys PRODUCING_DONE(Clone).
    /// </summary>
    public void RealExit(){

        Main_controll.GameOBJ_name = string.Empty;

        // If a Concert_sell clone is open, its btn_1 runs before anything else is saved.
        if (GameObject.Find("Concert_sell(Clone)"))
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().btn_1();
        }

        

        Event_controller.NoEventFalse();
        
		PlayerPrefs.SetInt ("title_N",0);	//앨범 제목에서 먼저 선택한 값을 0으로 초기화
		album_title_controll.title_string=null;
        
		// The notification type is set before the NOTIFICATION prefab is instantiated.
		notification_controll.notifi_N=13;
		Main_controll._child2 = (GameObject)Resources.Load ("Prefab/NOTIFICATION");
		Main_controll._child = Instantiate (Resources.Load ("Prefab/NOTIFICATION") as GameObject);
		// SetParent with one argument keeps the world position and scale, so both are reset
		// afterward: the notification is centred on Main_panel and given the prefab asset's own
		// scale, read through the _child2 reference.
		Main_controll._child.transform.SetParent (GameObject.Find ("Main_panel").transform);
		Main_controll._child.transform.localPosition =  new Vector3(0f, 0f, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		// The album quest counter is read (default 0), incremented and saved, then read back along
		// with its target (default 10). Example: 9 becomes 10, which meets a target of 10, so
		// Quest_Tq is set to 1 and Main_panel's SetQuestNotice runs.
		QUEST.TQ_3_Album_pt = PlayerPrefs.GetFloat ("TQ_3_Album_pt",0);
		QUEST.TQ_3_Album_pt = QUEST.TQ_3_Album_pt+1;
		PlayerPrefs.SetFloat ("TQ_3_Album_pt",QUEST.TQ_3_Album_pt);
		
		QUEST.TQ_3_Album_pt = PlayerPrefs.GetFloat ("TQ_3_Album_pt",0);
		QUEST.TQ_3_Album_max = PlayerPrefs.GetFloat ("TQ_3_Album_max",10);
		if(QUEST.TQ_3_Album_pt >= QUEST.TQ_3_Album_max ){
			
			PlayerPrefs.SetInt ("Quest_Tq",1);
			GameObject.Find ("Main_panel").GetComponent<Main_controll> ().SetQuestNotice ();
		}

			
			// PetPoint_3 defaults to 0 and rises by one on every exit, so the first exit stores 1.
			int Company_Alb_N = PlayerPrefs.GetInt ("PetPoint_3", 0);//	회사 게이지 꾸준히
			Company_Alb_N=Company_Alb_N+1;
			PlayerPrefs.SetInt ("PetPoint_3", Company_Alb_N);
			
			
			// Static_CompanyOperateP_setting is called before CompanyOperatingPeriod is read for
			// the history line. Each album appends a line of the form
			// period:group/number/<title>[concept,sub]=2 to CompanyHistory_st, which starts as "."
			// when unset. Example: period 12, group G, album 3, title T, COOL and CUTE append
			// 12:G/3/<T>[COOL,CUTE]=2.
			manage_company.Static_CompanyOperateP_setting ();
			string savehist_com3 = PlayerPrefs.GetString ("CompanyHistory_st", ".");
			History_st = string.Format ("{0}/{1}/<{2}>", GroupName, Producing_controll.album_N, producing_text.album_title_string);
			PlayerPrefs.SetString ("CompanyHistory_st", savehist_com3 +"\n"+ manage_company.CompanyOperatingPeriod  + ":" + History_st +"[" + Producing_controll.concetp_string + "," + produ_concept_cotroll.sub_concept + "]=2");	//(앨범 집)

				
			// Because change_lang already raised 0 to 1, this step moves the number on by one and
			// saves it per group. Album 3 is stored as 4 for the next album.
			if(Producing_controll.album_N >= 1){
				Producing_controll.album_N = Producing_controll.album_N+1;	
			}
			PlayerPrefs.SetInt("album_N"+IdolGroup.NowGroup_N,Producing_controll.album_N);

			
			// Finishing with topic 32 unlocks topic 34, topic 1 unlocks topic 2, and topic 29 with
			// the CUTE main concept unlocks topic 22. Each unlock happens only if that topic's
			// saved Topic_ flag is still 0, and each sets NewTopic_N before InstantNewTopic runs.
			// At most one of the three can match, since they test different topic numbers.
			if(topic_pick_controll.topic_select_N == 32){
				int track_ep1_pt = PlayerPrefs.GetInt ("Topic_34",0);	//전망 좋은 집
				if(track_ep1_pt == 0){			
					NewTopic.NewTopic_N = 34;
					date_controll.InstantNewTopic ();
					Event_controller.NowEvent = true;
					
				}
			}

            if (topic_pick_controll.topic_select_N == 1)
            {
                int track_ep1_pt = PlayerPrefs.GetInt("Topic_2", 0);
                if (track_ep1_pt == 0)
                {
                    NewTopic.NewTopic_N = 2;
                    date_controll.InstantNewTopic();
                    Event_controller.NowEvent = true;

                }
            }

            if (topic_pick_controll.topic_select_N == 29 && Producing_controll.concetp_string == "CUTE"){
				int track_ep1_pt = PlayerPrefs.GetInt ("Topic_22",0);
				if(track_ep1_pt == 0){			
					NewTopic.NewTopic_N = 22;
					date_controll.InstantNewTopic ();
					Event_controller.NowEvent = true;
					
				}
			}

			
			// EventFromAlbum runs with NowEvent still true if a topic was unlocked above, and the
			// flag is set to false right after in every case.
			_Event_controller = GameObject.Find ("Main_panel").GetComponent<Event_controller> ();
			_Event_controller.EventFromAlbum ();

			Event_controller.NowEvent = false;
			// The scene object named PRODUCING_DONE(Clone) is destroyed last, after every
			// PlayerPrefs write above.
			Destroy (GameObject.Find ("PRODUCING_DONE(Clone)"));

    }
}
