/*
 * Runs a four-round team performance stage. Each of the four teams (cool, cute, pretty, sexy)
 * performs in turn and collects a vote count, and each team also has a concept score summed from
 * per-member random tier values. Teams are ranked by votes × 1000 plus concept score. Start zeroes
 * the shared static scores, reads the rosters and the player's stats from PlayerPrefs, and
 * precomputes every member's concept points. After that, control passes along a chain of talk_N
 * methods, each scheduling the next by name with Invoke, while InvokeRepeating drives vote ticks,
 * the countdown, score refreshes and fan spawning. The player's roster entry is the one whose
 * third slash-separated field is empty (SetConceptPoints also accepts one character); it uses the
 * player's own stat and decides the team bonus. After ranking, every member's final points go to
 * Pdu_data, are sorted into the static Pdu_data_Arrange, and SetNext swaps this object for the
 * ranking prefab.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// check_point_sta finds this component through a GameObject named exactly "pdu_stage2", so the
/// scene object must keep that name.
/// </summary>
public class pdu_stage2 : MonoBehaviour
{
	/// <summary>
	/// Shown while a team performs and hidden again by the talk step after each performance;
	/// talk_75 shows it once more for the result.
	/// </summary>
	public GameObject idol_9;

	public GameObject panel_in;

	/// <summary>
	/// Turned on in talk_26, off in talk_27, and on again in talk_77 shortly before SetNext
	/// replaces this object.
	/// </summary>
	public GameObject panel_out;

	/// <summary>
	/// The five effect objects are switched together, on by light_on and off by light_off.
	/// </summary>
	public GameObject effect_1;

	public GameObject effect_2;

	public GameObject effect_3;

	public GameObject effect_4;

	public GameObject effect_5;

	public GameObject stage_1;

	/// <summary>
	/// light_on enables both light Animators and sets full white; light_off disables them and tints
	/// them grey (125).
	/// </summary>
	public GameObject light_1;

	public GameObject light_2;

	/// <summary>
	/// Its Animator stays disabled from Start until talk_75 awards the stage bonus. Its sprite is
	/// picked in Start by the parity of broadcasting.produ_static_int.
	/// </summary>
	public GameObject bonus_point_obj;

	/// <summary>
	/// Hidden during each performance and shown during the talk steps between them; talk_27 moves
	/// it to a fixed local position.
	/// </summary>
	public GameObject roong_di_obj;

	public Text bonus_point_text;

	/// <summary>
	/// Shows "+" followed by the bonus awarded in talk_75.
	/// </summary>
	public Text Plus_bonusPoint_t;

	/// <summary>
	/// Team name labels: light_off greys all four, and each performance or score-breakdown step
	/// turns its own team's label white.
	/// </summary>
	public GameObject team_cool;

	public GameObject team_cute;

	public GameObject team_pretty;

	public GameObject team_sexy;

	/// <summary>
	/// Per-team score texts; xute_t belongs to the cute team. They show live vote counts, then the
	/// final total, and in talk_74 the place text.
	/// </summary>
	public GameObject cool_t;

	public GameObject xute_t;

	public GameObject pretty_t;

	public GameObject sexy_t;

	/// <summary>
	/// One Text shared by the countdown during performances ("00:SS") and by the step-by-step score
	/// breakdown afterwards.
	/// </summary>
	public GameObject limit_time;

	/// <summary>
	/// Each element is independently shown or hidden with a 50% chance in talk_75.
	/// </summary>
	public GameObject[] tears;

	/// <summary>
	/// Costume number last drawn by costume_Set, 0 to 40 inclusive.
	/// </summary>
	private int clo_ran;

	/// <summary>
	/// For the player's head sprite, if HairID equals BasicHairID the trainee hair set is used with
	/// BasicHairID; otherwise the idol hair set is used with NewHairID.
	/// </summary>
	private string BasicHairID;

	private string NewHairID;

	private string HairID;

	/// <summary>
	/// Roster strings as read from PlayerPrefs with the member's concept points appended as a
	/// fourth '/' field; later code reads that field with int.Parse.
	/// </summary>
	public List<string> Cool_team = new List<string>();

	public List<string> Cute_team = new List<string>();

	public List<string> Pretty_team = new List<string>();

	public List<string> Sexy_team = new List<string>();

	/// <summary>
	/// Concept score sums per team, the second term of each team total (cute_cop_sc and sexy_cep_so
	/// are the cute and sexy ones).
	/// </summary>
	private int cool_cep_sc;

	private int cute_cop_sc;

	private int pretty_cep_sc;

	private int sexy_cep_so;

	/// <summary>
	/// Member counts per team from PlayerPrefs; loops use them to index the roster lists, so each
	/// list must hold at least this many entries.
	/// </summary>
	private int cool_p;

	private int cute_p;

	private int pretty_p;

	private int sexy_p;

	/// <summary>
	/// The player's per-team stats, parsed in Start; the player's entry in a team gets the matching
	/// one as its concept points.
	/// </summary>
	private int MyCool;

	private int MyCute;

	private int MyPretty;

	private int MySexy;

	/// <summary>
	/// Tier values redrawn by SetRandomPoints before each roster entry, so every non-player member
	/// gets a fresh draw.
	/// </summary>
	private int F_r;

	private int D_r;

	private int C_r;

	private int B_r;

	private int A_r;

	private int S_r;

	private int SS_r;

	private int P_r;

	private string MyTeamName;

	/// <summary>
	/// Concept points of each member, sorted high to low in SetConceptPoints and used only to order
	/// the result lists.
	/// </summary>
	public List<int> Coolteam_concept = new List<int>();

	public List<int> Cuteteam_concept = new List<int>();

	public List<int> Prettyteam_concept = new List<int>();

	public List<int> Sexyteam_concept = new List<int>();

	/// <summary>
	/// Each member's first three fields ordered by concept points from high to low; talk_75
	/// reverses them to low-to-high after using them for head sprites.
	/// </summary>
	public List<string> CoolTeam_Result = new List<string>();

	public List<string> CuteTeam_Result = new List<string>();

	public List<string> PrettyTeam_Result = new List<string>();

	public List<string> SexyTeam_Result = new List<string>();

	public Text info_text;

	public Text talk_box_text;

	public GameObject talk_box;

	public GameObject talk_box_head;

	/// <summary>
	/// Indexed in step with the result lists, so head needs at least as many elements as the
	/// largest team.
	/// </summary>
	public GameObject[] head;

	public GameObject[] clo;

	public GameObject[] leg1;

	public GameObject[] leg2;

	/// <summary>
	/// Performer objects; for an 8-member team index 8 is hidden and indexes 5 and 6 are moved, and
	/// for a 9-member team index 8 is shown and they take other positions.
	/// </summary>
	public GameObject[] trainee_obj;

	/// <summary>
	/// Scratch split buffer reused by the roster scans.
	/// </summary>
	private string[] teamInfo;

	/// <summary>
	/// True when the performing team contains the player's entry; this chooses the 30-second stage
	/// with pdu_stage_love set instead of the 10-second automatic-vote stage.
	/// </summary>
	private bool HaveMe;

	/// <summary>
	/// Vote counts per team. They are public static, so they live beyond this instance and can be
	/// read or changed elsewhere; Start zeroes them and text_reset keeps showing them.
	/// </summary>
	public static int cool_sc;

	public static int cute_sc;

	public static int pretty_sc;

	public static int sexy_sc;

	/// <summary>
	/// 1 to 4 for cool, cute, pretty, sexy, set by talk_74 to the team that matched first place
	/// last.
	/// </summary>
	private int win_team;

	/// <summary>
	/// Team names by place, filled in talk_74 and compared as strings in talk_75.
	/// </summary>
	public string final_rank;

	public string Rank_2;

	public string Rank_3;

	public string Rank_4;

	/// <summary>
	/// The four team totals sorted ascending, so index 3 is first place and index 0 fourth.
	/// </summary>
	public List<int> concept_sco = new List<int>();

	/// <summary>
	/// Costume number drawn during the winning team's stage; talk_75 dresses every performer in it.
	/// </summary>
	private string clo_final_st;

	private int spare_int;

	/// <summary>
	/// One entry per member: the three roster fields plus final points after the rank bonus, built
	/// in talk_75.
	/// </summary>
	public List<string> Pdu_data = new List<string>();

	/// <summary>
	/// Final points from Pdu_data sorted high to low, driving the ordering in talk_77.
	/// </summary>
	public List<int> PointList = new List<int>();

	/// <summary>
	/// Same ordered list as Pdu_data_Arrange, kept as an instance field.
	/// </summary>
	public List<string> Pdu_data_Arrange_ = new List<string>();

	/// <summary>
	/// Static, so the ordered list remains available after SetNext destroys this object; Start
	/// clears it so a new run does not append to an old one.
	/// </summary>
	public static List<string> Pdu_data_Arrange = new List<string>();

	private int plus_rankPoint;

	/// <summary>
	/// Bonus for the player's team place: 30000, 15000, 5000 or 0.
	/// </summary>
	private int PlusBonusPoint;

	/// <summary>
	/// Team selector, 1 cool, 2 cute, 3 pretty, 4 sexy; costume_Set and talk_75 branch on it.
	/// </summary>
	private int costume_int;

	/// <summary>
	/// Costume path segment for the team: "_co_", "_ct_", "_p_" or "_s_".
	/// </summary>
	private string costume_string;

	/// <summary>
	/// Costume number drawn for each team's own stage, so the winner can be dressed in its own
	/// costume again.
	/// </summary>
	private int win_cool;

	private int win_cute;

	private int win_pretty;

	private int win_sexy;

	private string[] Info_st;

	/// <summary>
	/// How many heads to update, taken from the roster count of the selected team.
	/// </summary>
	private int count;

	/// <summary>
	/// Seconds left on the countdown, decremented by timer.
	/// </summary>
	private int timer_int;

	public float randomX;

	public float randomY;

	/// <summary>
	/// Number of fans spawned so far; spawning stops when it reaches 71.
	/// </summary>
	private int FanN;

	/// <summary>
	/// Static entry point that lets other code refresh the bonus display without holding a
	/// reference to this component.
	/// </summary>
	public static void check_point_sta()
	{
		GameObject.Find ("pdu_stage2").GetComponent<pdu_stage2> ().check_point ();
	}

	/// <summary>
	/// Formats pdu_firstmeet.bonus_point with group separators, e.g. 1234567 becomes "1,234,567"
	/// under an English culture.
	/// </summary>
	public void check_point()
	{
		bonus_point_text.text = string.Format ("{0:n0}", pdu_firstmeet.bonus_point);
	}

	/// <summary>
	/// Start resets state, loads settings and rosters, precomputes concept scores, and starts the
	/// fan spawner and the dialogue chain.
	/// </summary>
	private void Start()
	{
		// Static fields keep their values between instances, so they are zeroed here; without this
		// a second run would start from the previous vote counts.
		cool_sc = 0;
		cool_cep_sc = 0;
		cute_sc = 0;
		cute_cop_sc = 0;
		pretty_sc = 0;
		pretty_cep_sc = 0;
		sexy_sc = 0;
		sexy_cep_so = 0;
		Cool_team.Clear ();
		Cute_team.Clear ();
		Pretty_team.Clear ();
		Sexy_team.Clear ();
		Coolteam_concept.Clear ();
		Cuteteam_concept.Clear ();
		Prettyteam_concept.Clear ();
		Sexyteam_concept.Clear ();
		CoolTeam_Result.Clear ();
		CuteTeam_Result.Clear ();
		PrettyTeam_Result.Clear ();
		SexyTeam_Result.Clear ();
		concept_sco.Clear ();
		PointList.Clear ();
		// The static ordered list must be emptied here, or talk_77 would find the previous run's
		// entries and skip or append wrongly.
		Pdu_data_Arrange.Clear ();
		Pdu_data_Arrange_.Clear ();
		Pdu_data.Clear ();

		// The language is set before the first text_controll.data lookup below, which indexes by
		// it.
		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();
		// Both default to 1 when the key is missing; pdu_N == 2 later selects the "mc" costume
		// prefix, any other value the "fc" one.
		broadcasting.pdu_N = PlayerPrefs.GetInt ("pdu_N", 1);
		broadcasting.produ_static_int = PlayerPrefs.GetInt ("produ_static_int", 1);
		// No default is given, so a missing key yields 0.
		pdu_firstmeet.bonus_point = PlayerPrefs.GetInt ("bonus_point");
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().title_sound ();
		limit_time.SetActive (false);
		idol_9.SetActive (false);
		panel_in.SetActive (true);
		panel_out.SetActive (false);
		light_off ();
		// Fans start spawning after 1 s and every 0.2 s afterwards; fan_plus_check cancels itself
		// once 71 fans exist.
		InvokeRepeating ("fan_plus_check", 1f, 0.2f);
		bonus_point_text.text = string.Format ("{0:n0}", pdu_firstmeet.bonus_point);
		talk_box.SetActive (false);
		// The dialogue chain starts 3 s in; every later step is started by the previous one's
		// Invoke.
		Invoke ("talk_1", 3.0f);
		bonus_point_obj.GetComponent<Animator> ().enabled = false;
		// An even produ_static_int selects sprite 2, an odd one sprite 1; the same parity picks
		// the m_ or w_ hair set for other members' heads.
		if (broadcasting.produ_static_int % 2 == 0) {
			bonus_point_obj.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_22_" + 2);
		} else {
			bonus_point_obj.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_22_" + 1);
		}
        info_text.text = string.Format("{0}", text_controll.data[2056][setting_controll.lang_int]);
        Broadcast_selectTrainee.Produ_selectTR_N = PlayerPrefs.GetString("Produ_selectTR_N");
		// int.Parse throws a FormatException if the stored trainee number is empty or not numeric,
		// which would stop Start before the rosters load.
		BasicHairID = MainPlayerprefs.BCD_Basic_Hair [int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)];
		NewHairID = PlayerPrefs.GetString ("NewHair" + Broadcast_selectTrainee.Produ_selectTR_N);
		HairID = PlayerPrefs.GetString ("IdolHair" + Broadcast_selectTrainee.Produ_selectTR_N);
		cool_p = PlayerPrefs.GetInt ("cool_p");
		cute_p = PlayerPrefs.GetInt ("cute_p");
		pretty_p = PlayerPrefs.GetInt ("pretty_p");
		sexy_p = PlayerPrefs.GetInt ("sexy_p");
		// Each stat is stored as a string; an empty or missing key makes the int.Parse calls below
		// throw.
		string @string = PlayerPrefs.GetString ("Char_N_" + Broadcast_selectTrainee.Produ_selectTR_N + "_cool");
		string string2 = PlayerPrefs.GetString ("Char_N_" + Broadcast_selectTrainee.Produ_selectTR_N + "_cute");
		string string3 = PlayerPrefs.GetString ("Char_N_" + Broadcast_selectTrainee.Produ_selectTR_N + "_pretty");
		string string4 = PlayerPrefs.GetString ("Char_N_" + Broadcast_selectTrainee.Produ_selectTR_N + "_sexy");
		MyCool = int.Parse (@string);
		MyCute = int.Parse (string2);
		MyPretty = int.Parse (string3);
		MySexy = int.Parse (string4);
		// Must run after the team sizes and player stats above are loaded, since it reads both.
		SetConceptPoints ();
	}

	/// <summary>
	/// Draws one value per tier. Unity's integer Random.Range excludes the upper bound, so F_r is
	/// 0..99, D_r 100..999, C_r 1000..9999, B_r 10000..99999, A_r 100000..199999, S_r
	/// 200000..499999, SS_r 500000..999999 and P_r 1000000..1499999.
	/// </summary>
	public void SetRandomPoints()
	{
		F_r = UnityEngine.Random.Range(0, 100);
		D_r = UnityEngine.Random.Range(100, 1000);
		C_r = UnityEngine.Random.Range(1000, 10000);
		B_r = UnityEngine.Random.Range(10000, 100000);
		A_r = UnityEngine.Random.Range(100000, 200000);
		S_r = UnityEngine.Random.Range(200000, 500000);
		SS_r = UnityEngine.Random.Range(500000, 1000000);
		P_r = UnityEngine.Random.Range(1000000, 1500000);
	}

	/// <summary>
	/// For each team, reads each roster entry, gives it concept points, adds the points to the team
	/// sum, and appends them to the entry. It then builds the team's result list ordered by points,
	/// and finally records which team holds the player in pdu_concept_select.my_concept. The four
	/// team blocks are identical apart from names.
	/// </summary>
	public void SetConceptPoints()
	{
		for (int i = 0; i < cool_p; i++) {
			// Redrawn per member, so two members of the same tier get independent values.
			SetRandomPoints ();
			string text = PlayerPrefs.GetString ("Cool_team" + i);
			string[] array = text.Split ('/');
			// A third field longer than one character marks another trainee; empty or one
			// character marks the player.
			if (array [2].Length > 1) {
				// The first field picks the tier: "1" gives P_r, the largest, down to "8" giving
				// F_r, the smallest. Any other value matches no branch, so that member gets no
				// points and is not added to Cool_team.
				if (array [0] == "1") {
					cool_cep_sc += P_r;
					Cool_team.Add (text + "/" + P_r);
					Coolteam_concept.Add (P_r);
				}
				if (array [0] == "2") {
					cool_cep_sc += SS_r;
					Cool_team.Add (text + "/" + SS_r);
					Coolteam_concept.Add (SS_r);
				}
				if (array [0] == "3") {
					cool_cep_sc += S_r;
					Cool_team.Add (text + "/" + S_r);
					Coolteam_concept.Add (S_r);
				}
				if (array [0] == "4") {
					cool_cep_sc += A_r;
					Cool_team.Add (text + "/" + A_r);
					Coolteam_concept.Add (A_r);
				}
				if (array [0] == "5") {
					cool_cep_sc += B_r;
					Cool_team.Add (text + "/" + B_r);
					Coolteam_concept.Add (B_r);
				}
				if (array [0] == "6") {
					cool_cep_sc += C_r;
					Cool_team.Add (text + "/" + C_r);
					Coolteam_concept.Add (C_r);
				}
				if (array [0] == "7") {
					cool_cep_sc += D_r;
					Cool_team.Add (text + "/" + D_r);
					Coolteam_concept.Add (D_r);
				}
				if (array [0] == "8") {
					cool_cep_sc += F_r;
					Cool_team.Add (text + "/" + F_r);
					Coolteam_concept.Add (F_r);
				}
			} else {
				// The player's entry uses the player's own cool stat as fixed concept points
				// instead of a random tier value.
				MyTeamName = "Cool";
				cool_cep_sc += MyCool;
				Cool_team.Add (text + "/" + MyCool);
				Coolteam_concept.Add (MyCool);
			}
		}
		// Sort then Reverse gives descending order, e.g. [45, 350000, 1200] becomes [350000, 1200,
		// 45].
		Coolteam_concept.Sort ();
		Coolteam_concept.Reverse ();
        // For each value from high to low, every member whose appended points equal it is copied,
        // without the points, into the result list. If two members share a value, each is added
        // once per equal value, so both appear twice.
        for (int j = 0; j < Coolteam_concept.Count; j++) {
			for (int k = 0; k < Cool_team.Count; k++) {
				string[] array2 = Cool_team [k].Split ('/');
				if (Coolteam_concept [j] == int.Parse (array2 [3])) {
					CoolTeam_Result.Add (array2 [0] + "/" + array2 [1] + "/" + array2 [2]);
				}
			}
		}
        // Same steps for the cute team, using MyCute for the player and cute_cop_sc as the sum.
        for (int l = 0; l < cute_p; l++) {
			SetRandomPoints ();
			string text2 = PlayerPrefs.GetString ("Cute_team" + l);
			string[] array3 = text2.Split ('/');
			if (array3 [2].Length > 1) {
				if (array3 [0] == "1") {
					cute_cop_sc += P_r;
					Cute_team.Add (text2 + "/" + P_r);
					Cuteteam_concept.Add (P_r);
				}
				if (array3 [0] == "2") {
					cute_cop_sc += SS_r;
					Cute_team.Add (text2 + "/" + SS_r);
					Cuteteam_concept.Add (SS_r);
				}
				if (array3 [0] == "3") {
					cute_cop_sc += S_r;
					Cute_team.Add (text2 + "/" + S_r);
					Cuteteam_concept.Add (S_r);
				}
				if (array3 [0] == "4") {
					cute_cop_sc += A_r;
					Cute_team.Add (text2 + "/" + A_r);
					Cuteteam_concept.Add (A_r);
				}
				if (array3 [0] == "5") {
					cute_cop_sc += B_r;
					Cute_team.Add (text2 + "/" + B_r);
					Cuteteam_concept.Add (B_r);
				}
				if (array3 [0] == "6") {
					cute_cop_sc += C_r;
					Cute_team.Add (text2 + "/" + C_r);
					Cuteteam_concept.Add (C_r);
				}
				if (array3 [0] == "7") {
					cute_cop_sc += D_r;
					Cute_team.Add (text2 + "/" + D_r);
					Cuteteam_concept.Add (D_r);
				}
				if (array3 [0] == "8") {
					cute_cop_sc += F_r;
					Cute_team.Add (text2 + "/" + F_r);
					Cuteteam_concept.Add (F_r);
				}
			} else {
				MyTeamName = "Cute";
				cute_cop_sc += MyCute;
				Cute_team.Add (text2 + "/" + MyCute);
				Cuteteam_concept.Add (MyCute);
			}
		}
		Cuteteam_concept.Sort ();
		Cuteteam_concept.Reverse ();
        for (int m = 0; m < Cuteteam_concept.Count; m++) {
			for (int n = 0; n < Cute_team.Count; n++) {
				string[] array4 = Cute_team [n].Split ('/');
				if (Cuteteam_concept [m] == int.Parse (array4 [3])) {
					CuteTeam_Result.Add (array4 [0] + "/" + array4 [1] + "/" + array4 [2]);
				}
			}
		}
        // Same steps for the pretty team.
        for (int i2 = 0; i2 < pretty_p; i2++) {
			SetRandomPoints ();
			string text3 = PlayerPrefs.GetString ("Pretty_team" + i2);
			string[] array5 = text3.Split ('/');
			if (array5 [2].Length > 1) {
				if (array5 [0] == "1") {
					pretty_cep_sc += P_r;
					Pretty_team.Add (text3 + "/" + P_r);
					Prettyteam_concept.Add (P_r);
				}
				if (array5 [0] == "2") {
					pretty_cep_sc += SS_r;
					Pretty_team.Add (text3 + "/" + SS_r);
					Prettyteam_concept.Add (SS_r);
				}
				if (array5 [0] == "3") {
					pretty_cep_sc += S_r;
					Pretty_team.Add (text3 + "/" + S_r);
					Prettyteam_concept.Add (S_r);
				}
				if (array5 [0] == "4") {
					pretty_cep_sc += A_r;
					Pretty_team.Add (text3 + "/" + A_r);
					Prettyteam_concept.Add (A_r);
				}
				if (array5 [0] == "5") {
					pretty_cep_sc += B_r;
					Pretty_team.Add (text3 + "/" + B_r);
					Prettyteam_concept.Add (B_r);
				}
				if (array5 [0] == "6") {
					pretty_cep_sc += C_r;
					Pretty_team.Add (text3 + "/" + C_r);
					Prettyteam_concept.Add (C_r);
				}
				if (array5 [0] == "7") {
					pretty_cep_sc += D_r;
					Pretty_team.Add (text3 + "/" + D_r);
					Prettyteam_concept.Add (D_r);
				}
				if (array5 [0] == "8") {
					pretty_cep_sc += F_r;
					Pretty_team.Add (text3 + "/" + F_r);
					Prettyteam_concept.Add (F_r);
				}
			} else {
				MyTeamName = "Pretty";
				pretty_cep_sc += MyPretty;
				Pretty_team.Add (text3 + "/" + MyPretty);
				Prettyteam_concept.Add (MyPretty);
			}
		}
		Prettyteam_concept.Sort ();
		Prettyteam_concept.Reverse ();
        for (int i3 = 0; i3 < Prettyteam_concept.Count; i3++) {
			for (int j3 = 0; j3 < Pretty_team.Count; j3++) {
				string[] array6 = Pretty_team [j3].Split ('/');
				if (Prettyteam_concept [i3] == int.Parse (array6 [3])) {
					PrettyTeam_Result.Add (array6 [0] + "/" + array6 [1] + "/" + array6 [2]);
				}
			}
		}
        // Same steps for the sexy team.
        for (int k3 = 0; k3 < sexy_p; k3++) {
			SetRandomPoints ();
			string text4 = PlayerPrefs.GetString ("Sexy_team" + k3);
			string[] array7 = text4.Split ('/');
			if (array7 [2].Length > 1) {
				if (array7 [0] == "1") {
					sexy_cep_so += P_r;
					Sexy_team.Add (text4 + "/" + P_r);
					Sexyteam_concept.Add (P_r);
				}
				if (array7 [0] == "2") {
					sexy_cep_so += SS_r;
					Sexy_team.Add (text4 + "/" + SS_r);
					Sexyteam_concept.Add (SS_r);
				}
				if (array7 [0] == "3") {
					sexy_cep_so += S_r;
					Sexy_team.Add (text4 + "/" + S_r);
					Sexyteam_concept.Add (S_r);
				}
				if (array7 [0] == "4") {
					sexy_cep_so += A_r;
					Sexy_team.Add (text4 + "/" + A_r);
					Sexyteam_concept.Add (A_r);
				}
				if (array7 [0] == "5") {
					sexy_cep_so += B_r;
					Sexy_team.Add (text4 + "/" + B_r);
					Sexyteam_concept.Add (B_r);
				}
				if (array7 [0] == "6") {
					sexy_cep_so += C_r;
					Sexy_team.Add (text4 + "/" + C_r);
					Sexyteam_concept.Add (C_r);
				}
				if (array7 [0] == "7") {
					sexy_cep_so += D_r;
					Sexy_team.Add (text4 + "/" + D_r);
					Sexyteam_concept.Add (D_r);
				}
				if (array7 [0] == "8") {
					sexy_cep_so += F_r;
					Sexy_team.Add (text4 + "/" + F_r);
					Sexyteam_concept.Add (F_r);
				}
			} else {
				MyTeamName = "Sexy";
				sexy_cep_so += MySexy;
				Sexy_team.Add (text4 + "/" + MySexy);
				Sexyteam_concept.Add (MySexy);
			}
		}
		Sexyteam_concept.Sort ();
		Sexyteam_concept.Reverse ();
        for (int l3 = 0; l3 < Sexyteam_concept.Count; l3++) {
			for (int m3 = 0; m3 < Sexy_team.Count; m3++) {
				string[] array8 = Sexy_team [m3].Split ('/');
				if (Sexyteam_concept [l3] == int.Parse (array8 [3])) {
					SexyTeam_Result.Add (array8 [0] + "/" + array8 [1] + "/" + array8 [2]);
				}
			}
		}
        // Reset to 0, then set by each team that contains an empty third field. A later team
        // overwrites an earlier one, and 0 remains if none matches; talk_75 uses this to pay the
        // bonus.
        pdu_concept_select.my_concept = 0;
		for (int n3 = 0; n3 < cool_p; n3++) {
			teamInfo = Cool_team [n3].Split ('/');
			// This test only accepts an empty field, while the branch above also treats a
			// one-character field as the player.
			if (teamInfo [2].Length < 1) {
				pdu_concept_select.my_concept = 1;
				break;
			}
		}
		for (int o = 0; o < cute_p; o++) {
			teamInfo = Cute_team [o].Split ('/');
			if (teamInfo [2].Length < 1) {
				pdu_concept_select.my_concept = 2;
				break;
			}
		}
		for (int p = 0; p < pretty_p; p++) {
			teamInfo = Pretty_team [p].Split ('/');
			if (teamInfo [2].Length < 1) {
				pdu_concept_select.my_concept = 3;
				break;
			}
		}
		for (int q = 0; q < sexy_p; q++) {
			teamInfo = Sexy_team [q].Split ('/');
			if (teamInfo [2].Length < 1) {
				pdu_concept_select.my_concept = 4;
				break;
			}
		}
		Debug.Log ("@@@MYCONCEPT@@@" + pdu_concept_select.my_concept);
        Debug.Log("cool_cep_sc=" + cool_cep_sc 
            + "/cute_cop_sc=" + cute_cop_sc + "/pretty_cep_sc=" + pretty_cep_sc
            + "/sexy_cep_so=" + sexy_cep_so);
    }

    /// <summary>
    /// Starts the opening dialogue. Each talk step shows one localized line from text_controll.data
    /// for the current language and schedules the next step by name. The chain depends only on
    /// these strings, so renaming a talk_ method without updating its Invoke string stops the
    /// sequence.
    /// </summary>
    public void talk_1()
	{
		talk_box.SetActive (true);
		// The talk box head sprite is reloaded in later steps whenever the speaker changes.
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2034][setting_controll.lang_int]);
		Invoke ("talk_2", 3.5f);
	}

	public void talk_2()
	{
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2035][setting_controll.lang_int]);
		Invoke ("talk_3", 3.5f);
	}

	public void talk_3()
	{
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2036][setting_controll.lang_int]);
		Invoke ("talk_4", 3.5f);
	}

	public void talk_4()
	{
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2037][setting_controll.lang_int]);
		Invoke ("talk_5", 3.5f);
	}

	public void talk_5()
	{
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2038][setting_controll.lang_int]);
		Invoke ("talk_6", 3.5f);
	}

	/// <summary>
	/// Full-brightness stage look used while a team performs.
	/// </summary>
	public void light_on()
	{
		light_1.GetComponent<Animator> ().enabled = true;
		light_2.GetComponent<Animator> ().enabled = true;
		light_1.GetComponent<Image> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		light_2.GetComponent<Image> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		stage_1.GetComponent<Image> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		effect_1.SetActive (true);
		effect_2.SetActive (true);
		effect_3.SetActive (true);
		effect_4.SetActive (true);
		effect_5.SetActive (true);
	}

	/// <summary>
	/// Dimmed look between performances. It also greys every team label and score text, which is
	/// why each performance and each score breakdown re-whitens its own team's texts afterwards.
	/// </summary>
	public void light_off()
	{
		team_cool.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		cool_t.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		team_cute.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		xute_t.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		team_pretty.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		pretty_t.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		team_sexy.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		sexy_t.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		light_1.GetComponent<Animator> ().enabled = false;
		light_2.GetComponent<Animator> ().enabled = false;
		light_1.GetComponent<Image> ().color = new Color32(125, 125, 125, byte.MaxValue);
		light_2.GetComponent<Image> ().color = new Color32(125, 125, 125, byte.MaxValue);
		stage_1.GetComponent<Image> ().color = new Color32(125, 125, 125, byte.MaxValue);
		effect_1.SetActive (false);
		effect_2.SetActive (false);
		effect_3.SetActive (false);
		effect_4.SetActive (false);
		effect_5.SetActive (false);
	}

	/// <summary>
	/// Starts the cool team's performance: costume, countdown, voting mode and performer layout.
	/// </summary>
	public void talk_6()
	{
		team_cool.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		cool_t.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		talk_box.SetActive (false);
		roong_di_obj.SetActive (false);
		light_on ();
		// costume_int must be set before costume_Set, which uses it to pick the costume segment,
		// the win_ slot and the roster for head sprites.
		costume_int = 1;
		costume_Set ();
		limit_time.SetActive (true);
		HaveMe = false;
		// costume_int was just set to 1, so only the first of these four scans runs here.
		if (costume_int == 1) {
			for (int i = 0; i < cool_p; i++) {
				teamInfo = Cool_team [i].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (costume_int == 2) {
			for (int j = 0; j < cute_p; j++) {
				teamInfo = Cute_team [j].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (costume_int == 3) {
			for (int k = 0; k < pretty_p; k++) {
				teamInfo = Pretty_team [k].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (costume_int == 4) {
			for (int l = 0; l < sexy_p; l++) {
				teamInfo = Sexy_team [l].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		// With the player on stage, pdu_stage_love is set to 1, the timer runs 30 s, and
		// text_reset redraws the static vote counts every 0.1 s; this class adds no automatic
		// votes in this branch.
		if (HaveMe) {
			pdu_fan_controll.pdu_stage_love = 1;
			InvokeRepeating ("text_reset", 0f, 0.1f);
			timer_int = 30;
			InvokeRepeating ("timer", 0f, 1f);
			// 31 s leaves one tick after the countdown reaches 0 before the stage ends.
			Invoke ("talk_7", 31f);
		} else {
			// Without the player, votes rise by 1 to 9 every 0.5 s starting at once. That is about
			// 22 ticks before talk_7 cancels at 11 s, so roughly 110 votes on average, worth about
			// 110,000 in the total.
			InvokeRepeating ("plus_vote_cool", 0f, 0.5f);
			timer_int = 10;
			InvokeRepeating ("timer", 0f, 1f);
			Invoke ("talk_7", 11f);
		}
		// Publishes the team size for other code, and the layout checks below read it back.
		pdu_concept_select.cool_p = cool_p;
		idol_9.SetActive (true);
		// Every performer gets this team's dance controller; timer replaces it with a random one
		// when the countdown ends.
		for (int m = 0; m < trainee_obj.Length; m++) {
			trainee_obj [m].GetComponent<Animator> ().runtimeAnimatorController = (Resources.Load ("schedule/Animation/sche_idol_7") as RuntimeAnimatorController);
		}
		// An 8-member team hides the ninth performer and moves performers 5 and 6; a 9-member team
		// shows it and uses other positions. Other sizes leave the layout as it was.
		if (pdu_concept_select.cool_p == 8) {
			trainee_obj [8].SetActive (false);
			trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (-488f, 247f, 0f);
			trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (20f, 247f, 0f);
		}
		if (pdu_concept_select.cool_p == 9) {
			trainee_obj [8].SetActive (true);
			trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (181f, 247f, 0f);
			trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (-161f, 247f, 0f);
		}
	}

	/// <summary>
	/// Ends the cool stage: stops its repeating calls, dims the stage and shows a random comment
	/// line.
	/// </summary>
	public void talk_7()
	{
		// Only talk_7 and talk_27 cancel text_reset; a refresh started in a later stage keeps
		// running until talk_27.
		CancelInvoke ("text_reset");
		CancelInvoke ("plus_vote_cool");
		CancelInvoke ("timer");
		light_off ();
		talk_box.SetActive (true);
		roong_di_obj.SetActive (true);
		// Integer Range excludes 7, so the line is one of seven consecutive entries starting at
		// 2042.
		int num = UnityEngine.Random.Range (0, 7);
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2042 + num][setting_controll.lang_int]);
		Invoke ("talk_8", 3.5f);
	}

	public void talk_8()
	{
		// Hides the performer group between stages.
		idol_9.SetActive (false);
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2049][setting_controll.lang_int]);
		Invoke ("talk_9", 3.5f);
	}

	public void talk_9()
	{
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2039][setting_controll.lang_int]);
		Invoke ("talk_10", 3.5f);
	}

	/// <summary>
	/// Starts the cute team's stage with the same flow as talk_6, ending in talk_11 after 31 s or
	/// 11 s.
	/// </summary>
	public void talk_10()
	{
		team_cute.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		xute_t.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		talk_box.SetActive (false);
		roong_di_obj.SetActive (false);
		light_on ();
		costume_int = 2;
		costume_Set ();
		limit_time.SetActive (true);
		pdu_concept_select.cute_p = cute_p;
		idol_9.SetActive (true);
		for (int i = 0; i < trainee_obj.Length; i++) {
			// The animation controller is set before the player check here, while talk_6 sets it
			// afterwards; both happen in the same frame.
			trainee_obj [i].GetComponent<Animator> ().runtimeAnimatorController = (Resources.Load ("schedule/Animation/sche_idol_12") as RuntimeAnimatorController);
		}
		HaveMe = false;
		if (costume_int == 1) {
			for (int j = 0; j < cool_p; j++) {
				teamInfo = Cool_team [j].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		// Only this scan applies because costume_int is 2.
		if (costume_int == 2) {
			for (int k = 0; k < cute_p; k++) {
				teamInfo = Cute_team [k].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (costume_int == 3) {
			for (int l = 0; l < pretty_p; l++) {
				teamInfo = Pretty_team [l].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (costume_int == 4) {
			for (int m = 0; m < sexy_p; m++) {
				teamInfo = Sexy_team [m].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (HaveMe) {
			pdu_fan_controll.pdu_stage_love = 1;
			InvokeRepeating ("text_reset", 0f, 0.1f);
			timer_int = 30;
			InvokeRepeating ("timer", 0f, 1f);
			Invoke ("talk_11", 31f);
		} else {
			InvokeRepeating ("plus_vote_cute", 0f, 0.5f);
			timer_int = 10;
			InvokeRepeating ("timer", 0f, 1f);
			Invoke ("talk_11", 11f);
		}
		if (pdu_concept_select.cute_p == 8) {
			trainee_obj [8].SetActive (false);
			trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (-488f, 247f, 0f);
			trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (20f, 247f, 0f);
		}
		if (pdu_concept_select.cute_p == 9) {
			trainee_obj [8].SetActive (true);
			trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (181f, 247f, 0f);
			trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (-161f, 247f, 0f);
		}
	}

	/// <summary>
	/// Ends the cute stage. It cancels the cute vote ticks and the timer but not text_reset.
	/// </summary>
	public void talk_11()
	{
		CancelInvoke ("plus_vote_cute");
		CancelInvoke ("timer");
		light_off ();
		talk_box.SetActive (true);
		roong_di_obj.SetActive (true);
		int num = UnityEngine.Random.Range (0, 7);
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2042 + num][setting_controll.lang_int]);
		Invoke ("talk_12", 3.5f);
	}

	public void talk_12()
	{
		idol_9.SetActive (false);
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2049][setting_controll.lang_int]);
		Invoke ("talk_13", 3.5f);
	}

	public void talk_13()
	{
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2040][setting_controll.lang_int]);
		Invoke ("talk_14", 3.5f);
	}

	/// <summary>
	/// Starts the pretty team's stage, same flow, ending in talk_15.
	/// </summary>
	public void talk_14()
	{
		team_pretty.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		pretty_t.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		talk_box.SetActive (false);
		roong_di_obj.SetActive (false);
		light_on ();
		costume_int = 3;
		costume_Set ();
		limit_time.SetActive (true);
		pdu_concept_select.pretty_p = pretty_p;
		idol_9.SetActive (true);
		for (int i = 0; i < trainee_obj.Length; i++) {
			trainee_obj [i].GetComponent<Animator> ().runtimeAnimatorController = (Resources.Load ("schedule/Animation/sche_idol_13") as RuntimeAnimatorController);
		}
		HaveMe = false;
		if (costume_int == 1) {
			for (int j = 0; j < cool_p; j++) {
				teamInfo = Cool_team [j].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (costume_int == 2) {
			for (int k = 0; k < cute_p; k++) {
				teamInfo = Cute_team [k].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (costume_int == 3) {
			for (int l = 0; l < pretty_p; l++) {
				teamInfo = Pretty_team [l].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (costume_int == 4) {
			for (int m = 0; m < sexy_p; m++) {
				teamInfo = Sexy_team [m].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (HaveMe) {
			pdu_fan_controll.pdu_stage_love = 1;
			InvokeRepeating ("text_reset", 0f, 0.1f);
			timer_int = 30;
			InvokeRepeating ("timer", 0f, 1f);
			Invoke ("talk_15", 31f);
		} else {
			InvokeRepeating ("plus_vote_pretty", 0f, 0.5f);
			timer_int = 10;
			InvokeRepeating ("timer", 0f, 1f);
			Invoke ("talk_15", 11f);
		}
		if (pdu_concept_select.pretty_p == 8) {
			trainee_obj [8].SetActive (false);
			trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (-488f, 247f, 0f);
			trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (20f, 247f, 0f);
		}
		if (pdu_concept_select.pretty_p == 9) {
			trainee_obj [8].SetActive (true);
			trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (181f, 247f, 0f);
			trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (-161f, 247f, 0f);
		}
	}

	/// <summary>
	/// Ends the pretty stage; text_reset is not cancelled here either.
	/// </summary>
	public void talk_15()
	{
		CancelInvoke ("plus_vote_pretty");
		CancelInvoke ("timer");
		light_off ();
		talk_box.SetActive (true);
		roong_di_obj.SetActive (true);
		int num = UnityEngine.Random.Range (0, 7);
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2042 + num][setting_controll.lang_int]);
		Invoke ("talk_16", 3.5f);
	}

	public void talk_16()
	{
		idol_9.SetActive (false);
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2049][setting_controll.lang_int]);
		Invoke ("talk_17", 3.5f);
	}

	public void talk_17()
	{
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2041][setting_controll.lang_int]);
		Invoke ("talk_18", 3.5f);
	}

	/// <summary>
	/// Starts the sexy team's stage, same flow, ending in talk_19.
	/// </summary>
	public void talk_18()
	{
		team_sexy.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		sexy_t.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		talk_box.SetActive (false);
		roong_di_obj.SetActive (false);
		light_on ();
		costume_int = 4;
		costume_Set ();
		limit_time.SetActive (true);
		pdu_concept_select.sexy_p = sexy_p;
		idol_9.SetActive (true);
		for (int i = 0; i < trainee_obj.Length; i++) {
			trainee_obj [i].GetComponent<Animator> ().runtimeAnimatorController = (Resources.Load ("schedule/Animation/sche_idol_11") as RuntimeAnimatorController);
		}
		HaveMe = false;
		if (costume_int == 1) {
			for (int j = 0; j < cool_p; j++) {
				teamInfo = Cool_team [j].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (costume_int == 2) {
			for (int k = 0; k < cute_p; k++) {
				teamInfo = Cute_team [k].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (costume_int == 3) {
			for (int l = 0; l < pretty_p; l++) {
				teamInfo = Pretty_team [l].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (costume_int == 4) {
			for (int m = 0; m < sexy_p; m++) {
				teamInfo = Sexy_team [m].Split ('/');
				if (teamInfo [2].Length < 1) {
					HaveMe = true;
					break;
				}
			}
		}
		if (HaveMe) {
			pdu_fan_controll.pdu_stage_love = 1;
			InvokeRepeating ("text_reset", 0f, 0.1f);
			timer_int = 30;
			InvokeRepeating ("timer", 0f, 1f);
			Invoke ("talk_19", 31f);
		} else {
			InvokeRepeating ("plus_vote_sexy", 0f, 0.5f);
			timer_int = 10;
			InvokeRepeating ("timer", 0f, 1f);
			Invoke ("talk_19", 11f);
		}
		if (pdu_concept_select.sexy_p == 8) {
			trainee_obj [8].SetActive (false);
			trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (-488f, 247f, 0f);
			trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (20f, 247f, 0f);
		}
		if (pdu_concept_select.sexy_p == 9) {
			trainee_obj [8].SetActive (true);
			trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (181f, 247f, 0f);
			trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (-161f, 247f, 0f);
		}
	}

	/// <summary>
	/// Ends the sexy stage and leads into the closing dialogue.
	/// </summary>
	public void talk_19()
	{
		CancelInvoke ("plus_vote_sexy");
		CancelInvoke ("timer");
		light_off ();
		talk_box.SetActive (true);
		roong_di_obj.SetActive (true);
		int num = UnityEngine.Random.Range (0, 7);
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2042 + num][setting_controll.lang_int]);
		Invoke ("talk_20", 3.5f);
	}

	public void talk_20()
	{
		idol_9.SetActive (false);
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2050][setting_controll.lang_int]);
		Invoke ("talk_21", 3.5f);
	}

	public void talk_21()
	{
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2051][setting_controll.lang_int]);
		Invoke ("talk_22", 3.5f);
	}

	public void talk_22()
	{
		// The head sprite alternates between two speakers across talk_22 to talk_26, so each step
		// reloads it.
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("icon_138");
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[186][setting_controll.lang_int], text_controll.data[2052][setting_controll.lang_int]);
		Invoke ("talk_23", 3.5f);
	}

	public void talk_23()
	{
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2053][setting_controll.lang_int]);
		Invoke ("talk_24", 3.5f);
	}

	public void talk_24()
	{
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("icon_138");
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[186][setting_controll.lang_int], text_controll.data[2054][setting_controll.lang_int]);
		Invoke ("talk_25", 3.5f);
	}

	public void talk_25()
	{
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2055][setting_controll.lang_int]);
		Invoke ("talk_26", 3.5f);
	}

	public void talk_26()
	{
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("icon_138");
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[186][setting_controll.lang_int], text_controll.data[836][setting_controll.lang_int]);
		// panel_out is shown here and hidden one step later in talk_27.
		panel_out.SetActive (true);
		Invoke ("talk_27", 4.0f);
	}

	public void talk_27()
	{
		// Stops any score refresh still running from a player stage, so the breakdown texts
		// written next are not overwritten every 0.1 s.
		CancelInvoke ("text_reset");
		// With no placeholders the format call returns "-" unchanged.
		limit_time.GetComponent<Text> ().text = string.Format ("-", new object[0]);
		panel_out.SetActive (false);
		roong_di_obj.GetComponent<RectTransform> ().localPosition = new Vector3 (6f, 69f, 0f);
		talk_box.SetActive (false);
		Invoke ("talk_28", 2f);
	}

	public void talk_28()
	{
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");
		talk_box.SetActive (true);
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2057][setting_controll.lang_int]);
		Invoke ("talk_29", 3.5f);
	}

	/// <summary>
	/// Starts the score breakdown. Each team's explanation is built up on limit_time one piece per
	/// second: vote count, ×1000, concept score, then the sum, which is finally copied into that
	/// team's score text.
	/// </summary>
	public void talk_29()
	{
		talk_box.SetActive (false);
		limit_time.SetActive (true);
		team_cool.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		// The breakdown text is left-aligned from here on; the countdown never sets alignment
		// back.
		limit_time.GetComponent<Text> ().alignment = TextAnchor.MiddleLeft;
		limit_time.GetComponent<Text> ().text = string.Format ("Team COOL {0}", text_controll.data[2061][setting_controll.lang_int]);
		Invoke ("talk_30", 1f);
	}

	public void talk_30()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team COOL {0} {1}", text_controll.data[2061][setting_controll.lang_int], cool_sc);
		Invoke ("talk_31", 1f);
	}

	public void talk_31()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team COOL {0} {1:n0} X 1000", text_controll.data[2061][setting_controll.lang_int], cool_sc);
		Invoke ("talk_32", 1f);
	}

	public void talk_32()
	{
		talk_box.SetActive (false);
		// Example: cool_sc 112 shows "112 X 1000 = 112,000".
		limit_time.GetComponent<Text> ().text = string.Format ("Team COOL {0} {1:n0} X 1000 = {2:n0}", text_controll.data[2061][setting_controll.lang_int], cool_sc, cool_sc * 1000);
		Invoke ("talk_33", 1f);
	}

	public void talk_33()
	{
		limit_time.GetComponent<Text> ().text = string.Format ("", new object[0]);
		Invoke ("talk_34", 1f);
	}

	public void talk_34()
	{
		limit_time.GetComponent<Text> ().text = string.Format ("Team COOL {0}", text_controll.data[2060][setting_controll.lang_int]);
		Invoke ("talk_35", 1f);
	}

	public void talk_35()
	{
		talk_box.SetActive (false);
		// Concept score alone, e.g. 1,450,230.
		limit_time.GetComponent<Text> ().text = string.Format ("Team COOL {0} = {1:n0}", text_controll.data[2060][setting_controll.lang_int], cool_cep_sc);
		Invoke ("talk_36", 2f);
	}

	public void talk_36()
	{
		limit_time.GetComponent<Text> ().text = string.Format ("", new object[0]);
		Invoke ("talk_37", 1f);
	}

	public void talk_37()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team COOL {0} + {1}", text_controll.data[2061][setting_controll.lang_int], text_controll.data[2060][setting_controll.lang_int]);
		Invoke ("talk_38", 1f);
	}

	public void talk_38()
	{
		talk_box.SetActive (false);
		// Total = votes × 1000 + concept score, e.g. 112,000 + 1,450,230 = 1,562,230; talk_73 and
		// talk_74 compare this same expression.
		limit_time.GetComponent<Text> ().text = string.Format ("Team COOL {0} + {1} = {2:n0}", text_controll.data[2061][setting_controll.lang_int], text_controll.data[2060][setting_controll.lang_int], cool_sc * 1000 + cool_cep_sc);
		Invoke ("talk_39", 1f);
	}

	public void talk_39()
	{
		// The total stays on the team's score text until talk_74 replaces it with the place.
		cool_t.GetComponent<Text> ().text = string.Format ("{0:n0}", cool_sc * 1000 + cool_cep_sc);
		cool_t.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		Invoke ("talk_40", 3f);
	}

	/// <summary>
	/// Cute breakdown, same steps as cool; it greys the cool texts and lights the cute label first.
	/// </summary>
	public void talk_40()
	{
		team_cute.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		team_cool.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		cool_t.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		talk_box.SetActive (false);
		limit_time.SetActive (true);
		limit_time.GetComponent<Text> ().alignment = TextAnchor.MiddleLeft;
		limit_time.GetComponent<Text> ().text = string.Format ("Team CUTE {0}", text_controll.data[2061][setting_controll.lang_int]);
		Invoke ("talk_41", 1f);
	}

	public void talk_41()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team CUTE {0} {1:n0}", text_controll.data[2061][setting_controll.lang_int], cute_sc);
		Invoke ("talk_42", 1f);
	}

	public void talk_42()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team CUTE {0} {1:n0} X 1000", text_controll.data[2061][setting_controll.lang_int], cute_sc);
		Invoke ("talk_43", 1f);
	}

	public void talk_43()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team CUTE {0} {1:n0} X 1000 = {2:n0}", text_controll.data[2061][setting_controll.lang_int], cute_sc, cute_sc * 1000);
		Invoke ("talk_44", 1f);
	}

	public void talk_44()
	{
		limit_time.GetComponent<Text> ().text = string.Format ("", new object[0]);
		Invoke ("talk_45", 1f);
	}

	public void talk_45()
	{
		limit_time.GetComponent<Text> ().text = string.Format ("Team CUTE {0}", text_controll.data[2060][setting_controll.lang_int]);
		Invoke ("talk_46", 1f);
	}

	public void talk_46()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team CUTE {0} = {1:n0}", text_controll.data[2060][setting_controll.lang_int], cute_cop_sc);
		Invoke ("talk_47", 2f);
	}

	public void talk_47()
	{
		limit_time.GetComponent<Text> ().text = string.Format ("", new object[0]);
		Invoke ("talk_48", 1f);
	}

	public void talk_48()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team CUTE {0} + {1}", text_controll.data[2061][setting_controll.lang_int], text_controll.data[2060][setting_controll.lang_int]);
		Invoke ("talk_49", 1f);
	}

	public void talk_49()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team CUTE {0} + {1} = {2:n0}", text_controll.data[2061][setting_controll.lang_int], text_controll.data[2060][setting_controll.lang_int], cute_sc * 1000 + cute_cop_sc);
		Invoke ("talk_50", 1f);
	}

	public void talk_50()
	{
		xute_t.GetComponent<Text> ().text = string.Format ("{0:n0}", cute_sc * 1000 + cute_cop_sc);
		xute_t.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		Invoke ("talk_51", 3f);
	}

	/// <summary>
	/// Pretty breakdown, same steps.
	/// </summary>
	public void talk_51()
	{
		team_pretty.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		team_cute.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		xute_t.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		limit_time.GetComponent<Text> ().text = string.Format ("Team PRETTY {0}", text_controll.data[2061][setting_controll.lang_int]);
		Invoke ("talk_52", 1f);
	}

	public void talk_52()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team PRETTY {0} {1:n0}", text_controll.data[2061][setting_controll.lang_int], pretty_sc);
		Invoke ("talk_53", 1f);
	}

	public void talk_53()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team PRETTY {0} {1:n0} X 1000", text_controll.data[2061][setting_controll.lang_int], pretty_sc);
		Invoke ("talk_54", 1f);
	}

	public void talk_54()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team PRETTY {0} {1:n0} X 1000 = {2:n0}", text_controll.data[2061][setting_controll.lang_int], pretty_sc, pretty_sc * 1000);
		Invoke ("talk_55", 1f);
	}

	public void talk_55()
	{
		limit_time.GetComponent<Text> ().text = string.Format ("", new object[0]);
		Invoke ("talk_56", 1f);
	}

	public void talk_56()
	{
		limit_time.GetComponent<Text> ().text = string.Format ("Team PRETTY {0}", text_controll.data[2060][setting_controll.lang_int]);
		Invoke ("talk_57", 1f);
	}

	public void talk_57()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team PRETTY {0} = {1:n0}", text_controll.data[2060][setting_controll.lang_int], pretty_cep_sc);
		Invoke ("talk_58", 2f);
	}

	public void talk_58()
	{
		limit_time.GetComponent<Text> ().text = string.Format ("", new object[0]);
		Invoke ("talk_59", 1f);
	}

	public void talk_59()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team PRETTY {0} + {1}", text_controll.data[2061][setting_controll.lang_int], text_controll.data[2060][setting_controll.lang_int]);
		Invoke ("talk_60", 1f);
	}

	public void talk_60()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team PRETTY {0} + {1} = {2:n0}", text_controll.data[2061][setting_controll.lang_int], text_controll.data[2060][setting_controll.lang_int], pretty_sc * 1000 + pretty_cep_sc);
		Invoke ("talk_61", 1f);
	}

	public void talk_61()
	{
		pretty_t.GetComponent<Text> ().text = string.Format ("{0:n0}", pretty_sc * 1000 + pretty_cep_sc);
		pretty_t.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		Invoke ("talk_62", 3f);
	}

	/// <summary>
	/// Sexy breakdown, same steps.
	/// </summary>
	public void talk_62()
	{
		team_sexy.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		team_pretty.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		pretty_t.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		limit_time.GetComponent<Text> ().text = string.Format ("Team SEXY {0}", text_controll.data[2061][setting_controll.lang_int]);
		Invoke ("talk_63", 1f);
	}

	public void talk_63()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team SEXY {0} {1:n0}", text_controll.data[2061][setting_controll.lang_int], sexy_sc);
		Invoke ("talk_64", 1f);
	}

	public void talk_64()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team SEXY {0} {1:n0} X 1000", text_controll.data[2061][setting_controll.lang_int], sexy_sc);
		Invoke ("talk_65", 1f);
	}

	public void talk_65()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team SEXY {0} {1:n0} X 1000 = {2:n0}", text_controll.data[2061][setting_controll.lang_int], sexy_sc, sexy_sc * 1000);
		Invoke ("talk_66", 1f);
	}

	public void talk_66()
	{
		limit_time.GetComponent<Text> ().text = string.Format ("", new object[0]);
		Invoke ("talk_67", 1f);
	}

	public void talk_67()
	{
		limit_time.GetComponent<Text> ().text = string.Format ("Team SEXY {0}", text_controll.data[2060][setting_controll.lang_int]);
		Invoke ("talk_68", 1f);
	}

	public void talk_68()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team SEXY {0} = {1:n0}", text_controll.data[2060][setting_controll.lang_int], sexy_cep_so);
		Invoke ("talk_69", 2f);
	}

	public void talk_69()
	{
		limit_time.GetComponent<Text> ().text = string.Format ("", new object[0]);
		Invoke ("talk_70", 1f);
	}

	public void talk_70()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team SEXY {0} + {1}", text_controll.data[2061][setting_controll.lang_int], text_controll.data[2060][setting_controll.lang_int]);
		Invoke ("talk_71", 1f);
	}

	public void talk_71()
	{
		talk_box.SetActive (false);
		limit_time.GetComponent<Text> ().text = string.Format ("Team SEXY {0} + {1} = {2:n0}", text_controll.data[2061][setting_controll.lang_int], text_controll.data[2060][setting_controll.lang_int], sexy_sc * 1000 + sexy_cep_so);
		Invoke ("talk_72", 1f);
	}

	public void talk_72()
	{
		sexy_t.GetComponent<Text> ().text = string.Format ("{0:n0}", sexy_sc * 1000 + sexy_cep_so);
		sexy_t.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		Invoke ("talk_73", 1f);
	}

	/// <summary>
	/// concept_sco was cleared in Start, so after these four Adds and the ascending Sort it holds
	/// exactly the four totals and indexes 0 to 3 are fourth to first place.
	/// </summary>
	public void talk_73()
	{
		concept_sco.Add (cool_sc * 1000 + cool_cep_sc);
		concept_sco.Add (cute_sc * 1000 + cute_cop_sc);
		concept_sco.Add (pretty_sc * 1000 + pretty_cep_sc);
		concept_sco.Add (sexy_sc * 1000 + sexy_cep_so);
		concept_sco.Sort ();
        team_sexy.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		sexy_t.GetComponent<Text> ().color = new Color32(125, 125, 125, byte.MaxValue);
		Invoke ("talk_74", 1f);
	}

	/// <summary>
	/// Matches each sorted total back to its team to set place texts and rank strings. Example:
	/// cool 1,562,230, cute 980,000, pretty 2,100,000, sexy 45,300 sort to [45,300, 980,000,
	/// 1,562,230, 2,100,000], giving pretty first, cool second, cute third and sexy fourth. With
	/// equal totals several ifs match; the team checked later in cool, cute, pretty, sexy order
	/// keeps the rank string, and the tied teams' texts end on the lower place.
	/// </summary>
	public void talk_74()
	{
		limit_time.GetComponent<Text> ().text = string.Format ("", new object[0]);
		cool_t.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		xute_t.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		pretty_t.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		sexy_t.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		team_cool.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		team_sexy.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		team_pretty.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		team_cute.GetComponent<Text> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		// The winner's size also sets the performer layout, since talk_75 shows the winning team
		// again.
		if (concept_sco [3] == cool_sc * 1000 + cool_cep_sc) {
            cool_t.GetComponent<Text> ().text = string.Format ("1{0}", text_controll.data[462][setting_controll.lang_int]);
			final_rank = "COOL";
			if (pdu_concept_select.cool_p == 8) {
				trainee_obj [8].SetActive (false);
				trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (-488f, 247f, 0f);
				trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (20f, 247f, 0f);
			}
			if (pdu_concept_select.cool_p == 9) {
				trainee_obj [8].SetActive (true);
				trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (181f, 247f, 0f);
				trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (-161f, 247f, 0f);
			}
			win_team = 1;
		}
		if (concept_sco [3] == cute_sc * 1000 + cute_cop_sc) {
            xute_t.GetComponent<Text> ().text = string.Format ("1{0}", text_controll.data[462][setting_controll.lang_int]);
			final_rank = "CUTE";
			if (pdu_concept_select.cute_p == 8) {
				trainee_obj [8].SetActive (false);
				trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (-488f, 247f, 0f);
				trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (20f, 247f, 0f);
			}
			if (pdu_concept_select.cute_p == 9) {
				trainee_obj [8].SetActive (true);
				trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (181f, 247f, 0f);
				trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (-161f, 247f, 0f);
			}
			win_team = 2;
		}
		if (concept_sco [3] == pretty_sc * 1000 + pretty_cep_sc) {
            pretty_t.GetComponent<Text> ().text = string.Format ("1{0}", text_controll.data[462][setting_controll.lang_int]);
			final_rank = "PRETTY";
			if (pdu_concept_select.pretty_p == 8) {
				trainee_obj [8].SetActive (false);
				trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (-488f, 247f, 0f);
				trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (20f, 247f, 0f);
			}
			if (pdu_concept_select.pretty_p == 9) {
				trainee_obj [8].SetActive (true);
				trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (181f, 247f, 0f);
				trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (-161f, 247f, 0f);
			}
			win_team = 3;
		}
		if (concept_sco [3] == sexy_sc * 1000 + sexy_cep_so) {
            sexy_t.GetComponent<Text> ().text = string.Format ("1{0}", text_controll.data[462][setting_controll.lang_int]);
			final_rank = "SEXY";
			if (pdu_concept_select.sexy_p == 8) {
				trainee_obj [8].SetActive (false);
				trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (-488f, 247f, 0f);
				trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (20f, 247f, 0f);
			}
			if (pdu_concept_select.sexy_p == 9) {
				trainee_obj [8].SetActive (true);
				trainee_obj [6].GetComponent<RectTransform> ().localPosition = new Vector3 (181f, 247f, 0f);
				trainee_obj [5].GetComponent<RectTransform> ().localPosition = new Vector3 (-161f, 247f, 0f);
			}
			win_team = 4;
		}
		if (concept_sco [2] == cool_sc * 1000 + cool_cep_sc) {
            cool_t.GetComponent<Text> ().text = string.Format ("2{0}", text_controll.data[462][setting_controll.lang_int]);
			Rank_2 = "COOL";
		}
		if (concept_sco [2] == cute_sc * 1000 + cute_cop_sc) {
            xute_t.GetComponent<Text> ().text = string.Format ("2{0}", text_controll.data[462][setting_controll.lang_int]);
			Rank_2 = "CUTE";
		}
		if (concept_sco [2] == pretty_sc * 1000 + pretty_cep_sc) {
            pretty_t.GetComponent<Text> ().text = string.Format ("2{0}", text_controll.data[462][setting_controll.lang_int]);
			Rank_2 = "PRETTY";
		}
		if (concept_sco [2] == sexy_sc * 1000 + sexy_cep_so) {
            sexy_t.GetComponent<Text> ().text = string.Format ("2{0}", text_controll.data[462][setting_controll.lang_int]);
			Rank_2 = "SEXY";
		}
		if (concept_sco [1] == cool_sc * 1000 + cool_cep_sc) {
            cool_t.GetComponent<Text> ().text = string.Format ("3{0}", text_controll.data[462][setting_controll.lang_int]);
			Rank_3 = "COOL";
		}
		if (concept_sco [1] == cute_sc * 1000 + cute_cop_sc) {
            xute_t.GetComponent<Text> ().text = string.Format ("3{0}", text_controll.data[462][setting_controll.lang_int]);
			Rank_3 = "CUTE";
		}
		if (concept_sco [1] == pretty_sc * 1000 + pretty_cep_sc) {
            pretty_t.GetComponent<Text> ().text = string.Format ("3{0}", text_controll.data[462][setting_controll.lang_int]);
			Rank_3 = "PRETTY";
		}
		if (concept_sco [1] == sexy_sc * 1000 + sexy_cep_so) {
            sexy_t.GetComponent<Text> ().text = string.Format ("3{0}", text_controll.data[462][setting_controll.lang_int]);
			Rank_3 = "SEXY";
		}
		if (concept_sco [0] == cool_sc * 1000 + cool_cep_sc) {
            cool_t.GetComponent<Text>().text = string.Format("4{0}", text_controll.data[462][setting_controll.lang_int]);
            Rank_4 = "COOL";
		}
		if (concept_sco [0] == cute_sc * 1000 + cute_cop_sc) {
            xute_t.GetComponent<Text> ().text = string.Format ("4{0}", text_controll.data[462][setting_controll.lang_int]);
			Rank_4 = "CUTE";
		}
		if (concept_sco [0] == pretty_sc * 1000 + pretty_cep_sc) {
            pretty_t.GetComponent<Text> ().text = string.Format ("4{0}", text_controll.data[462][setting_controll.lang_int]);
			Rank_4 = "PRETTY";
		}
		if (concept_sco [0] == sexy_sc * 1000 + sexy_cep_so) {
            sexy_t.GetComponent<Text> ().text = string.Format ("4{0}", text_controll.data[462][setting_controll.lang_int]);
			Rank_4 = "SEXY";
		}
		Invoke ("talk_75", 1f);
	}

	/// <summary>
	/// Announces the winner, pays the player's bonus, writes every member's final points and
	/// dresses the performers in the winner's costume.
	/// </summary>
	public void talk_75()
	{
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");
		talk_box.SetActive (true);
		roong_di_obj.SetActive (false);
		idol_9.SetActive (true);
		talk_box_text.text = string.Format ("{0} : {1} {2}!!", text_controll.data[754][setting_controll.lang_int], text_controll.data[2058][setting_controll.lang_int], final_rank);
		// Restores the winner's costume segment, its costume number from its own stage and its
		// team selector.
		if (final_rank == "COOL") {
			costume_string = "_co_";
			clo_final_st = win_cool.ToString ();
			costume_int = 1;
		}
		if (final_rank == "CUTE") {
			costume_string = "_ct_";
			clo_final_st = win_cute.ToString ();
			costume_int = 2;
		}
		if (final_rank == "PRETTY") {
			costume_string = "_p_";
			clo_final_st = win_pretty.ToString ();
			costume_int = 3;
		}
		if (final_rank == "SEXY") {
			costume_string = "_s_";
			clo_final_st = win_sexy.ToString ();
			costume_int = 4;
		}
		// The player's team place sets the bonus: first 30000, second 15000, third 5000, fourth 0.
		// If my_concept is 0, no branch runs and PlusBonusPoint keeps its current value.
		if (pdu_concept_select.my_concept == 1) {
			if (final_rank == "COOL") {
				PlusBonusPoint = 30000;
			}
			if (Rank_2 == "COOL") {
				PlusBonusPoint = 15000;
			}
			if (Rank_3 == "COOL") {
				PlusBonusPoint = 5000;
			}
			if (Rank_4 == "COOL") {
				PlusBonusPoint = 0;
			}
		}
		if (pdu_concept_select.my_concept == 2) {
			if (final_rank == "CUTE") {
				PlusBonusPoint = 30000;
			}
			if (Rank_2 == "CUTE") {
				PlusBonusPoint = 15000;
			}
			if (Rank_3 == "CUTE") {
				PlusBonusPoint = 5000;
			}
			if (Rank_4 == "CUTE") {
				PlusBonusPoint = 0;
			}
		}
		if (pdu_concept_select.my_concept == 3) {
			if (final_rank == "PRETTY") {
				PlusBonusPoint = 30000;
			}
			if (Rank_2 == "PRETTY") {
				PlusBonusPoint = 15000;
			}
			if (Rank_3 == "PRETTY") {
				PlusBonusPoint = 5000;
			}
			if (Rank_4 == "PRETTY") {
				PlusBonusPoint = 0;
			}
		}
		if (pdu_concept_select.my_concept == 4) {
			if (final_rank == "SEXY") {
				PlusBonusPoint = 30000;
			}
			if (Rank_2 == "SEXY") {
				PlusBonusPoint = 15000;
			}
			if (Rank_3 == "SEXY") {
				PlusBonusPoint = 5000;
			}
			if (Rank_4 == "SEXY") {
				PlusBonusPoint = 0;
			}
		}
		Plus_bonusPoint_t.text = "+" + PlusBonusPoint;
		Debug.Log ("@@@MYCONCEPT@@@####" + pdu_concept_select.my_concept + "////" + PlusBonusPoint);
		bonus_point_obj.GetComponent<Animator> ().enabled = true;
		// Added before Pdu_data is built, so the player's entry below already includes this
		// stage's bonus.
		pdu_firstmeet.bonus_point += PlusBonusPoint;
		check_point ();
		// The head sprites shown are those of the winning team, in its high-to-low points order
		// from the result list.
		if (costume_int == 1) {
			count = Cool_team.Count;
		}
		if (costume_int == 2) {
			count = Cute_team.Count;
		}
		if (costume_int == 3) {
			count = Pretty_team.Count;
		}
		if (costume_int == 4) {
			count = Sexy_team.Count;
		}
		for (int i = 0; i < count; i++) {
			if (costume_int == 1) {
				Info_st = CoolTeam_Result [i].Split ('/');
			}
			if (costume_int == 2) {
				Info_st = CuteTeam_Result [i].Split ('/');
			}
			if (costume_int == 3) {
				Info_st = PrettyTeam_Result [i].Split ('/');
			}
			if (costume_int == 4) {
				Info_st = SexyTeam_Result [i].Split ('/');
			}
			if (Info_st [2].Length > 1) {
				if (broadcasting.produ_static_int % 2 == 0) {
					head [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Info_st [1]);
				} else {
					head [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Info_st [1]);
				}
			} else {
                if (BasicHairID == HairID) {
					head [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
				} else {
					head [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
				}
			}
		}
        // After this the result lists run from lowest to highest points.
        CoolTeam_Result.Reverse ();
		CuteTeam_Result.Reverse ();
		PrettyTeam_Result.Reverse ();
		SexyTeam_Result.Reverse ();
		// Other members get their team's place bonus added to their concept points, e.g. 350,000
		// in second-place cool becomes 365,000. The player's entry instead gets the running
		// bonus_point plus its own stat, e.g. bonus 35,000 plus MyCool 1,200 gives 36,200. A team
		// holding two rank strings after a tie adds each member twice.
		for (int j = 0; j < cool_p; j++) {
			string[] array = Cool_team [j].Split ('/');
			if (array [2].Length > 1) {
				if (final_rank == "COOL") {
					Pdu_data.Add (array [0] + "/" + array [1] + "/" + array [2] + "/" + (30000 + int.Parse (array [3])));
				}
				if (Rank_2 == "COOL") {
					Pdu_data.Add (array [0] + "/" + array [1] + "/" + array [2] + "/" + (15000 + int.Parse (array [3])));
				}
				if (Rank_3 == "COOL") {
					Pdu_data.Add (array [0] + "/" + array [1] + "/" + array [2] + "/" + (5000 + int.Parse (array [3])));
				}
				if (Rank_4 == "COOL") {
					Pdu_data.Add (array [0] + "/" + array [1] + "/" + array [2] + "/" + int.Parse (array [3]));
				}
			} else {
				if (final_rank == "COOL") {
					Pdu_data.Add (array [0] + "/" + array [1] + "/" + array [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array [3])));
				}
				if (Rank_2 == "COOL") {
					Pdu_data.Add (array [0] + "/" + array [1] + "/" + array [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array [3])));
				}
				if (Rank_3 == "COOL") {
					Pdu_data.Add (array [0] + "/" + array [1] + "/" + array [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array [3])));
				}
				if (Rank_4 == "COOL") {
					Pdu_data.Add (array [0] + "/" + array [1] + "/" + array [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array [3])));
				}
                Debug.Log("ConceptStageResultPOINT==="+(pdu_firstmeet.bonus_point + int.Parse(array[3])));
            }
		}
		// Same as the cool block, for the cute team.
		for (int k = 0; k < cute_p; k++) {
			string[] array2 = Cute_team [k].Split ('/');
			if (array2 [2].Length > 1) {
				if (final_rank == "CUTE") {
					Pdu_data.Add (array2 [0] + "/" + array2 [1] + "/" + array2 [2] + "/" + (30000 + int.Parse (array2 [3])));
				}
				if (Rank_2 == "CUTE") {
					Pdu_data.Add (array2 [0] + "/" + array2 [1] + "/" + array2 [2] + "/" + (15000 + int.Parse (array2 [3])));
				}
				if (Rank_3 == "CUTE") {
					Pdu_data.Add (array2 [0] + "/" + array2 [1] + "/" + array2 [2] + "/" + (5000 + int.Parse (array2 [3])));
				}
				if (Rank_4 == "CUTE") {
					Pdu_data.Add (array2 [0] + "/" + array2 [1] + "/" + array2 [2] + "/" + int.Parse (array2 [3]));
				}
			} else {
				if (final_rank == "CUTE") {
					Pdu_data.Add (array2 [0] + "/" + array2 [1] + "/" + array2 [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array2 [3])));
				}
				if (Rank_2 == "CUTE") {
					Pdu_data.Add (array2 [0] + "/" + array2 [1] + "/" + array2 [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array2 [3])));
				}
				if (Rank_3 == "CUTE") {
					Pdu_data.Add (array2 [0] + "/" + array2 [1] + "/" + array2 [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array2 [3])));
				}
				if (Rank_4 == "CUTE") {
					Pdu_data.Add (array2 [0] + "/" + array2 [1] + "/" + array2 [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array2 [3])));
				}
                Debug.Log("ConceptStageResultPOINT===" + (pdu_firstmeet.bonus_point + int.Parse(array2[3])));
            }
		}
		// Same as the cool block, for the pretty team.
		for (int l = 0; l < pretty_p; l++) {
			string[] array3 = Pretty_team [l].Split ('/');
			if (array3 [2].Length > 1) {
				if (final_rank == "PRETTY") {
					Pdu_data.Add (array3 [0] + "/" + array3 [1] + "/" + array3 [2] + "/" + (30000 + int.Parse (array3 [3])));
				}
				if (Rank_2 == "PRETTY") {
					Pdu_data.Add (array3 [0] + "/" + array3 [1] + "/" + array3 [2] + "/" + (15000 + int.Parse (array3 [3])));
				}
				if (Rank_3 == "PRETTY") {
					Pdu_data.Add (array3 [0] + "/" + array3 [1] + "/" + array3 [2] + "/" + (5000 + int.Parse (array3 [3])));
				}
				if (Rank_4 == "PRETTY") {
					Pdu_data.Add (array3 [0] + "/" + array3 [1] + "/" + array3 [2] + "/" + int.Parse (array3 [3]));
				}
			} else {
				if (final_rank == "PRETTY") {
					Pdu_data.Add (array3 [0] + "/" + array3 [1] + "/" + array3 [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array3 [3])));
				}
				if (Rank_2 == "PRETTY") {
					Pdu_data.Add (array3 [0] + "/" + array3 [1] + "/" + array3 [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array3 [3])));
				}
				if (Rank_3 == "PRETTY") {
					Pdu_data.Add (array3 [0] + "/" + array3 [1] + "/" + array3 [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array3 [3])));
				}
				if (Rank_4 == "PRETTY") {
					Pdu_data.Add (array3 [0] + "/" + array3 [1] + "/" + array3 [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array3 [3])));
				}
                Debug.Log("ConceptStageResultPOINT===" + (pdu_firstmeet.bonus_point + int.Parse(array3[3])));
            }
		}
		// Same as the cool block, for the sexy team.
		for (int m = 0; m < sexy_p; m++) {
			string[] array4 = Sexy_team [m].Split ('/');
			if (array4 [2].Length > 1) {
				if (final_rank == "SEXY") {
					Pdu_data.Add (array4 [0] + "/" + array4 [1] + "/" + array4 [2] + "/" + (30000 + int.Parse (array4 [3])));
				}
				if (Rank_2 == "SEXY") {
					Pdu_data.Add (array4 [0] + "/" + array4 [1] + "/" + array4 [2] + "/" + (15000 + int.Parse (array4 [3])));
				}
				if (Rank_3 == "SEXY") {
					Pdu_data.Add (array4 [0] + "/" + array4 [1] + "/" + array4 [2] + "/" + (5000 + int.Parse (array4 [3])));
				}
				if (Rank_4 == "SEXY") {
					Pdu_data.Add (array4 [0] + "/" + array4 [1] + "/" + array4 [2] + "/" + int.Parse (array4 [3]));
				}
			} else {
				if (final_rank == "SEXY") {
					Pdu_data.Add (array4 [0] + "/" + array4 [1] + "/" + array4 [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array4 [3])));
				}
				if (Rank_2 == "SEXY") {
					Pdu_data.Add (array4 [0] + "/" + array4 [1] + "/" + array4 [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array4 [3])));
				}
				if (Rank_3 == "SEXY") {
					Pdu_data.Add (array4 [0] + "/" + array4 [1] + "/" + array4 [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array4 [3])));
				}
				if (Rank_4 == "SEXY") {
					Pdu_data.Add (array4 [0] + "/" + array4 [1] + "/" + array4 [2] + "/" + (pdu_firstmeet.bonus_point + int.Parse (array4 [3])));
				}
                Debug.Log("ConceptStageResultPOINT===" + (pdu_firstmeet.bonus_point + int.Parse(array4[3])));
            }
		}
        for (int n = 0; n < tears.Length; n++) {
			// Integer Range(0, 2) yields 0 or 1, so each element has an even chance.
			int num = UnityEngine.Random.Range (0, 2);
			if (num == 0) {
				tears [n].SetActive (true);
			} else {
				tears [n].SetActive (false);
			}
		}
		// All performers wear the winning team's costume; pdu_N == 2 uses the "mc" file prefix,
		// anything else "fc".
		for (int num2 = 0; num2 < clo.Length; num2++) {
			if (broadcasting.pdu_N == 2) {
				clo [num2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc" + costume_string + clo_final_st + "_a");
			} else {
				clo [num2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc" + costume_string + clo_final_st + "_a");
			}
		}
		for (int num3 = 0; num3 < leg1.Length; num3++) {
			if (broadcasting.pdu_N == 2) {
				leg1 [num3].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc" + costume_string + clo_final_st + "_d");
			} else {
				leg1 [num3].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc" + costume_string + clo_final_st + "_d");
			}
		}
		for (int num4 = 0; num4 < leg2.Length; num4++) {
			if (broadcasting.pdu_N == 2) {
				leg2 [num4].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc" + costume_string + clo_final_st + "_d");
			} else {
				leg2 [num4].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc" + costume_string + clo_final_st + "_d");
			}
		}
		// If another trainee was stored as center, every Pdu_data entry whose second field equals
		// that value gains 50,000. The key is then cleared so the bonus is applied only once.
		string @string = PlayerPrefs.GetString ("OtherCenterNumber");
		if (@string.Length > 0) {
			for (int num5 = 0; num5 < Pdu_data.Count; num5++) {
				string[] array5 = Pdu_data [num5].Split ('/');
				if (@string == array5 [1]) {
					Debug.Log ("타 연습생 센터 보너스포인트 얻음 OtherCenterNumber==" + @string + "/Info[3]=" + array5 [3]);
					Pdu_data [num5] = array5 [0] + "/" + array5 [1] + "/" + array5 [2] + "/" + (int.Parse (array5 [3]) + 50000);
				}
			}
			PlayerPrefs.SetString ("OtherCenterNumber", string.Empty);
		}
		Invoke ("talk_76", 3.5f);
	}

	/// <summary>
	/// One more dialogue line, then talk_77 builds the final ordering.
	/// </summary>
	public void talk_76()
	{
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");
		talk_box.SetActive (true);
		talk_box_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2059][setting_controll.lang_int]);
		Invoke ("talk_77", 3.5f);
	}

	/// <summary>
	/// Orders Pdu_data by final points, high to low, into both arrange lists without duplicate
	/// entries, then schedules SetNext.
	/// </summary>
	public void talk_77()
	{
		talk_box.SetActive (false);
		panel_out.SetActive (true);
		// int.Parse here relies on the fourth field always being written from an int in talk_75 or
		// the center bonus.
		for (int i = 0; i < Pdu_data.Count; i++) {
			string[] array = Pdu_data [i].Split ('/');
			PointList.Add (int.Parse (array [3]));
		}
		PointList.Sort ();
		PointList.Reverse ();
		bool flag = false;
		// Members with equal points make that value appear several times in PointList, so the
		// inner loop meets the same entries again. The check below stops identical strings being
		// added twice, while different members with equal points are each kept once.
		for (int j = 0; j < PointList.Count; j++) {
			for (int k = 0; k < Pdu_data.Count; k++) {
				string[] array2 = Pdu_data [k].Split ('/');
				// Compares as strings; this matches because both sides come from default int
				// formatting.
				if (PointList [j].ToString () == array2 [3]) {
					if (Pdu_data_Arrange.Count < 1) {
						Pdu_data_Arrange.Add (Pdu_data [k]);
						Pdu_data_Arrange_.Add (Pdu_data [k]);
						Debug.Log ("@@@ADDFIRST/count ==" + Pdu_data_Arrange.Count);
					} else {
						// flag ends true only if an identical string is already in the list: a
						// match sets it and breaks, and otherwise the last mismatch leaves it
						// false.
						for (int l = 0; l < Pdu_data_Arrange.Count; l++) {
							if (Pdu_data_Arrange [l] != Pdu_data [k]) {
								flag = false;
							}
							if (Pdu_data_Arrange [l] == Pdu_data [k]) {
								flag = true;
								Debug.Log ("@@@SAME_DATA/same ==" + flag);
								break;
							}
						}
						if (!flag) {
							Pdu_data_Arrange.Add (Pdu_data [k]);
							Pdu_data_Arrange_.Add (Pdu_data [k]);
							Debug.Log ("@@@Different_DATA/same ==" + flag);
						}
					}
				}
			}
		}
		// Gives panel_out 3 s on screen before the scene piece is swapped.
		Invoke ("SetNext", 3f);
	}

	/// <summary>
	/// Replaces this stage with the ranking prefab under dress_room_panel and destroys this object,
	/// which also ends any pending Invoke on it.
	/// </summary>
	public void SetNext()
	{
        Debug.Log("@@@STAGE2____SetNext");
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_ranking");
		Main_controll._child = (GameObject)UnityEngine.Object.Instantiate(Resources.Load ("Prefab/pdu_ranking"));
		Main_controll._child.transform.SetParent (GameObject.Find ("dress_room_panel").transform);
		// SetParent keeps the world position by default, so the prefab asset's own local position
		// and scale are copied over to restore its layout inside the new parent.
		Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		UnityEngine.Object.Destroy (base.gameObject);
    }

	/// <summary>
	/// Dresses the performers for the team in costume_int. It draws a costume number, stores it for
	/// that team and loads clothes for every performer. It then sets head sprites from that team's
	/// result list, so head[0] is the member with the most concept points.
	/// </summary>
	public void costume_Set()
	{
		// Integer Range excludes 41, so costume numbers run 0 to 40.
		clo_ran = UnityEngine.Random.Range (0, 41);
		stage_1.GetComponent<Image> ().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		if (costume_int == 1) {
			costume_string = "_co_";
			win_cool = clo_ran;
		}
		if (costume_int == 2) {
			costume_string = "_ct_";
			win_cute = clo_ran;
		}
		if (costume_int == 3) {
			costume_string = "_p_";
			win_pretty = clo_ran;
		}
		if (costume_int == 4) {
			costume_string = "_s_";
			win_sexy = clo_ran;
		}
		string text = clo_ran.ToString ();
		for (int i = 0; i < clo.Length; i++) {
			if (broadcasting.pdu_N == 2) {
				clo [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc" + costume_string + text + "_a");
			} else {
				clo [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc" + costume_string + text + "_a");
			}
		}
		for (int j = 0; j < leg1.Length; j++) {
			if (broadcasting.pdu_N == 2) {
				leg1 [j].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc" + costume_string + text + "_d");
			} else {
				leg1 [j].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc" + costume_string + text + "_d");
			}
		}
		for (int k = 0; k < leg2.Length; k++) {
			if (broadcasting.pdu_N == 2) {
				leg2 [k].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc" + costume_string + text + "_d");
			} else {
				leg2 [k].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc" + costume_string + text + "_d");
			}
		}
		if (costume_int == 1) {
			count = Cool_team.Count;
		}
		if (costume_int == 2) {
			count = Cute_team.Count;
		}
		if (costume_int == 3) {
			count = Pretty_team.Count;
		}
		if (costume_int == 4) {
			count = Sexy_team.Count;
		}
		for (int l = 0; l < count; l++) {
			if (costume_int == 1) {
				Info_st = CoolTeam_Result [l].Split ('/');
			}
			if (costume_int == 2) {
				Info_st = CuteTeam_Result [l].Split ('/');
			}
			if (costume_int == 3) {
				Info_st = PrettyTeam_Result [l].Split ('/');
			}
			if (costume_int == 4) {
				Info_st = SexyTeam_Result [l].Split ('/');
			}
			// Other members use a hair sprite named after their second field, from the m_ or w_
			// set by produ_static_int parity; the player uses the hair choice described at
			// BasicHairID.
			if (Info_st [2].Length > 1) {
				if (broadcasting.produ_static_int % 2 == 0) {
					head [l].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Info_st [1]);
				} else {
					head [l].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Info_st [1]);
				}
			} else {
                if (BasicHairID == HairID)
                {
                    head[l].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
                }
                else
                {
                    head[l].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                }
			}
		}
	}

	/// <summary>
	/// Called once per second. It shows the time left, counts down, and at 0 ends the player-voting
	/// state and gives each performer a random animation controller. With timer_int 10, calls at 0
	/// to 9 s show 10 down to 1, the call at 9 s reaches 0 and triggers the switch, and the call at
	/// 10 s shows "00:00".
	/// </summary>
	public void timer()
	{
		if (timer_int >= 10) {
			limit_time.GetComponent<Text> ().text = string.Format ("00:{0}", timer_int);
		} else {
			// Pads single digits, e.g. 7 shows as "00:07".
			limit_time.GetComponent<Text> ().text = string.Format ("00:0{0}", timer_int);
		}
		timer_int--;
		if (timer_int == 0) {
			pdu_fan_controll.pdu_stage_love = 0;
			timer_int = 0;
			for (int i = 0; i < trainee_obj.Length; i++) {
				// Picks controller sche_idol_0 to sche_idol_4; integer Range excludes 5.
				int num = UnityEngine.Random.Range (0, 5);
				string text = num.ToString ();
				trainee_obj [i].GetComponent<Animator> ().runtimeAnimatorController = (Resources.Load ("schedule/Animation/sche_idol_" + text) as RuntimeAnimatorController);
			}
		}
	}

	/// <summary>
	/// Redraws all four vote counts from the static fields. Run every 0.1 s during a player stage,
	/// it shows whatever those statics hold at the time.
	/// </summary>
	public void text_reset()
	{
		cool_t.GetComponent<Text> ().text = string.Format ("{0}", cool_sc);
		xute_t.GetComponent<Text> ().text = string.Format ("{0}", cute_sc);
		pretty_t.GetComponent<Text> ().text = string.Format ("{0}", pretty_sc);
		sexy_t.GetComponent<Text> ().text = string.Format ("{0}", sexy_sc);
	}

	/// <summary>
	/// Adds 1 to 9 votes per call (integer Range excludes 10) and updates the cool score text;
	/// scheduled every 0.5 s during a non-player cool stage.
	/// </summary>
	public void plus_vote_cool()
	{
		int num = UnityEngine.Random.Range (1, 10);
		cool_sc += num;
		cool_t.GetComponent<Text> ().text = string.Format ("{0}", cool_sc);
	}

	public void plus_vote_cute()
	{
		int num = UnityEngine.Random.Range (1, 10);
		cute_sc += num;
		xute_t.GetComponent<Text> ().text = string.Format ("{0}", cute_sc);
	}

	public void plus_vote_pretty()
	{
		int num = UnityEngine.Random.Range (1, 10);
		pretty_sc += num;
		pretty_t.GetComponent<Text> ().text = string.Format ("{0}", pretty_sc);
	}

	public void plus_vote_sexy()
	{
		int num = UnityEngine.Random.Range (1, 10);
		sexy_sc += num;
		sexy_t.GetComponent<Text> ().text = string.Format ("{0}", sexy_sc);
	}

	/// <summary>
	/// Spawns one fan prefab under fan_box at a random x in -900 to 900 and a row y chosen by FanN.
	/// Each band of ten fans sits 70 units lower, from -300 down to -580, and fans 51 to 70 share
	/// -650. Fan 71 matches no band, so it reuses the previous y of -650.
	/// </summary>
	public void fan_position()
	{
		randomX = UnityEngine.Random.Range (-900f, 900f);
		randomX = UnityEngine.Random.Range (-900f, 900f);
		if (FanN >= 0 && FanN <= 10) {
			randomY = -300f;
		}
		if (FanN > 10 && FanN <= 20) {
			randomY = -370f;
		}
		if (FanN > 20 && FanN <= 30) {
			randomY = -440f;
		}
		if (FanN > 30 && FanN <= 40) {
			randomY = -510f;
		}
		if (FanN > 40 && FanN <= 50) {
			randomY = -580f;
		}
		if (FanN > 50 && FanN <= 70) {
			randomY = -650f;
		}
		Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_fan");
		// The asset is loaded for its scale and instantiated separately, and local position and
		// scale are set after SetParent so they apply inside fan_box.
		Main_controll._child = (GameObject)UnityEngine.Object.Instantiate(Resources.Load ("Prefab/pdu_fan"));
		Main_controll._child.transform.SetParent (GameObject.Find ("fan_box").transform);
		Main_controll._child.transform.localPosition = new Vector3 (randomX, randomY, 0f);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}

	/// <summary>
	/// Each later test sees the FanN already raised by earlier ones, so one call can spawn several
	/// fans. From 0 a call spawns five (FanN 1 to 5), from 20 four, from 30 three, from 40 two, and
	/// above 40 one. Steps of one guarantee FanN lands exactly on 71, where the repeat is cancelled
	/// after 71 fans.
	/// </summary>
	public void fan_plus_check()
	{
		if (FanN <= 10) {
			FanN++;
			fan_position ();
		}
		if (FanN <= 20) {
			FanN++;
			fan_position ();
		}
		if (FanN <= 30) {
			FanN++;
			fan_position ();
		}
		if (FanN <= 40) {
			FanN++;
			fan_position ();
		}
		if (FanN <= 70) {
			FanN++;
			fan_position ();
		}
		if (FanN == 71) {
			CancelInvoke ("fan_plus_check");
		}
	}
}
