/*
 * Lays out the schedule board and fills its slots with activity cards. SetRank runs first. The
 * Group_list container is then resized and shifted to match the group count in group_N_int. Next,
 * each of seven slots G_1 to G_7 and four slots sG_1 to sG_4 gets at most one card prefab, picked
 * by the code in the matching element of sche_month_G or sche_month_S. Each card is loaded from
 * Resources under Prefab/SCHEDULE, cloned, found-and-parented by slot name, and recorded in the
 * shared Main_controll._child2 (asset) and _child (clone) fields before set_position is called.
 * Finally panel_group is moved to the end of its sibling list.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class schedule_controll : MonoBehaviour {

	/// <summary>
	/// Reads group_N_int, sche_month_G indices 0 to 6 and sche_month_S indices 0 to 3, so both
	/// arrays must be at least that long. Otherwise an IndexOutOfRangeException stops the method
	/// part way, after earlier slots already got their cards. Cards are only added here; nothing in
	/// this method removes cards that an earlier call placed in the same slots.
	/// </summary>
	public void rank_controll2(){
		// SetRank runs before any field below is read, so whatever it changes in group_N_int or
		// the schedule arrays is what decides the layout and the cards.
		SetRank ();
		// Each branch looks Group_list up by name twice. GameObject.Find returns only active
		// objects, so Group_list must be active or the call on the null result throws. Counts
		// outside 2 to 7 match no branch and leave the list's size and position as they were.
		if (group_N_int == 2) {
			// Counts 2 and 3 share the smallest layout: 1732.9 wide, 1253 high, at local y 0.
			GameObject.Find ("Group_list").GetComponent<RectTransform> ().sizeDelta = new Vector2 (1732.9f, 1253f);
			GameObject.Find ("Group_list").GetComponent<RectTransform> ().localPosition = new Vector3 (-1.5f, 0f, 0f);
		}
		// Three groups use exactly the same size and position as two.
		if (group_N_int == 3) {
			GameObject.Find ("Group_list").GetComponent<RectTransform> ().sizeDelta = new Vector2 (1732.9f, 1253f);
			GameObject.Find ("Group_list").GetComponent<RectTransform> ().localPosition = new Vector3 (-1.5f, 0f, 0f);
		}
		// From four groups up the width stays 1732.9 while the height and the downward shift grow
		// with the count. Example: group_N_int 4 gives height 1566.1 and y -122.65, and 5 gives
		// 1947.9 and -348.8. One more group therefore adds 381.8 to the height and moves the list
		// 226.15 further down.
		if (group_N_int == 4) {
			GameObject.Find ("Group_list").GetComponent<RectTransform> ().sizeDelta = new Vector2 (1732.9f, 1566.1f);
			GameObject.Find ("Group_list").GetComponent<RectTransform> ().localPosition = new Vector3 (-1.5f, -122.65f, 0f);
		}
		if (group_N_int == 5) {
			GameObject.Find ("Group_list").GetComponent<RectTransform> ().sizeDelta = new Vector2 (1732.9f, 1947.9f);
			GameObject.Find ("Group_list").GetComponent<RectTransform> ().localPosition = new Vector3 (-1.5f, -348.8f, 0f);
		}
		// Six groups: 2343.9 high, 396 more than five, with y lowered to -511.9.
		if (group_N_int == 6) {
			GameObject.Find ("Group_list").GetComponent<RectTransform> ().sizeDelta = new Vector2 (1732.9f, 2343.9f);
			GameObject.Find ("Group_list").GetComponent<RectTransform> ().localPosition = new Vector3 (-1.5f, -511.9f, 0f);
		}
		// Seven is the largest count handled: 2749.7 high and y -714.8. A larger count keeps
		// whatever size and position the list already had.
		if (group_N_int == 7) {
			GameObject.Find ("Group_list").GetComponent<RectTransform> ().sizeDelta = new Vector2 (1732.9f, 2749.7f);
			GameObject.Find ("Group_list").GetComponent<RectTransform> ().localPosition = new Vector3 (-1.5f, -714.8f, 0f);
		}
		//8-8
		if(sche_month_G[0] == 1){
			// Slot G_1 accepts codes 1 to 3. The separate ifs all test the same element, and one
			// int can equal only one constant, so at most one card is created per slot. Any other
			// value, 0 included, leaves the slot empty.
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Festival_S");
			// _child2 on the line above holds the prefab asset itself, while this line stores a
			// new clone in _child, so the two fields refer to different objects. If the path names
			// no asset in a Resources folder, Load returns null and Instantiate throws.
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Festival_S"));
			// The slot is found by name among active objects. The one-argument SetParent keeps the
			// clone's world position, so its local offset inside G_1 is not fixed by this line.
			Main_controll._child.transform.SetParent (GameObject.Find("G_1").transform);
			// set_position is called while _child and _child2 still refer to this card. The next
			// matching block overwrites both shared fields, so anything that reaches this card
			// through them has to happen in this call.
			set_position ();
		}
		// Code 2 maps to WApp here and in G_2. Throughout this method a code loads the same prefab
		// in every slot that accepts it, and only the target slot name changes.
		if(sche_month_G[0] == 2){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/WApp");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/WApp"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_1").transform);
			set_position ();
		}
		// Code 3 is the last code G_1 accepts; G_2 accepts it too.
		if(sche_month_G[0] == 3){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Fan_meeting");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Fan_meeting"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_1").transform);
			set_position ();
		}
		//8-9
		if(sche_month_G[1] == 1){
			// G_2 accepts codes 1 to 6, overlapping G_1 for 1 to 3 and G_3 for 4 to 6.
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Festival_S");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Festival_S"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_2").transform);
			set_position ();
		}
		if(sche_month_G[1] == 2){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/WApp");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/WApp"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_2").transform);
			set_position ();
		}
		if(sche_month_G[1] == 3){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Fan_meeting");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Fan_meeting"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_2").transform);
			set_position ();
		}
		// Code 4 is the first G_2 code that G_1 does not accept.
		if(sche_month_G[1] == 4){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Autograph_session");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Autograph_session"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_2").transform);
			set_position ();
		}
		// Load matches the path exactly as spelled, so renaming the FcountDwon asset breaks both
		// this block and the matching one in G_3.
		if(sche_month_G[1] == 5){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/FcountDwon");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/FcountDwon"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_2").transform);
			set_position ();
		}
		// visible_radio is code 6 here and in G_3; its S-side variant visible_radio_s uses code
		// 24.
		if(sche_month_G[1] == 6){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/visible_radio");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/visible_radio"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_2").transform);
			set_position ();
		}
		//8-10
		if(sche_month_G[2] == 4){
			// Here code 4 loads Autograph_session, the same card as code 4 in G_2.
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Autograph_session");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Autograph_session"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_3").transform);
			set_position ();
		}
		// G_3 accepts codes 4 to 9, overlapping G_2 for 4 to 6 and G_4 for 7 to 9.
		if(sche_month_G[2] == 5){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/FcountDwon");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/FcountDwon"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_3").transform);
			set_position ();
		}
		if(sche_month_G[2] == 6){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/visible_radio");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/visible_radio"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_3").transform);
			set_position ();
		}
		// Code 7, Festival_M, is accepted by four slots, G_3 through G_6, more than any other G
		// code.
		if(sche_month_G[2] == 7){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Festival_M");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Festival_M"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_3").transform);
			set_position ();
		}
		if(sche_month_G[2] == 8){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/first_pitch ");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/first_pitch "));
			Main_controll._child.transform.SetParent (GameObject.Find("G_3").transform);
			set_position ();
		}
		// Code 9 loads Radio; G_4 checks the same code.
		if(sche_month_G[2] == 9){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Radio");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Radio"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_3").transform);
			set_position ();
		}
		//8-11
		if(sche_month_G[3] == 7){
			// G_4 accepts codes 7 to 12, overlapping G_3 for 7 to 9 and G_5 for 10 to 12.
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Festival_M");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Festival_M"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_4").transform);
			set_position ();
		}
		if(sche_month_G[3] == 8){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/first_pitch ");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/first_pitch "));
			Main_controll._child.transform.SetParent (GameObject.Find("G_4").transform);
			set_position ();
		}
		if(sche_month_G[3] == 9){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Radio");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Radio"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_4").transform);
			set_position ();
		}
		if(sche_month_G[3] == 10){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Knowing_sis");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Knowing_sis"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_4").transform);
			set_position ();
		}
		if(sche_month_G[3] == 11){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Beverage_CF");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Beverage_CF"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_4").transform);
			set_position ();
		}
		// Code 12 loads Drama_shooting here and in G_5.
		if(sche_month_G[3] == 12){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Drama_shooting");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Drama_shooting"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_4").transform);
			set_position ();
		}
		//8-12
		if(sche_month_G[4] == 10){
			// G_5 accepts 10 to 14 plus 7. The test for 7 comes last, but since the tests exclude
			// one another, their order does not change which card appears.
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Knowing_sis");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Knowing_sis"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_5").transform);
			set_position ();
		}
		if(sche_month_G[4] == 11){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Beverage_CF");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Beverage_CF"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_5").transform);
			set_position ();
		}
		if(sche_month_G[4] == 12){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Drama_shooting");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Drama_shooting"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_5").transform);
			set_position ();
		}
		// Codes 13 and 14 first appear in G_5 and are accepted again by G_6.
		if(sche_month_G[4] == 13){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Audiostar");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Audiostar"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_5").transform);
			set_position ();
		}
		if(sche_month_G[4] == 14){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Cinematography");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Cinematography"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_5").transform);
			set_position ();
		}
		if(sche_month_G[4] == 7){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Festival_M");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Festival_M"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_5").transform);
			set_position ();
		}
		//8-13
		if(sche_month_G[5] == 13){
			// G_6 accepts 13, 14, 7, 16 and 17.
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Audiostar");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Audiostar"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_6").transform);
			set_position ();
		}
		if(sche_month_G[5] == 14){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Cinematography");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Cinematography"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_6").transform);
			set_position ();
		}
		if(sche_month_G[5] == 7){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Festival_M");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Festival_M"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_6").transform);
			set_position ();
		}
		// The asset path contains a space. Load looks it up exactly as written, so the asset name
		// under Resources must keep it.
		if(sche_month_G[5] == 16){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Mobile_phone CF");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Mobile_phone CF"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_6").transform);
			set_position ();
		}
		if(sche_month_G[5] == 17){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Running_woman");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Running_woman"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_6").transform);
			set_position ();
		}
		//8-14
		if(sche_month_G[6] == 16){
			// G_7, the last G slot, accepts 16 to 19; 18 and 19 appear in no other slot.
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Mobile_phone CF");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Mobile_phone CF"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_7").transform);
			set_position ();
		}
		if(sche_month_G[6] == 17){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Running_woman");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Running_woman"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_7").transform);
			set_position ();
		}
		if(sche_month_G[6] == 18){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/University_f_F");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/University_f_F"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_7").transform);
			set_position ();
		}
		if(sche_month_G[6] == 19){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/University_f_S");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/University_f_S"));
			Main_controll._child.transform.SetParent (GameObject.Find("G_7").transform);
			set_position ();
		}



		//9-8
		if(sche_month_S[0] == 20){
			// The S side repeats the pattern with slots sG_1 to sG_4, the array sche_month_S and
			// codes from 20 up, which load the _s prefab variants. For example, code 20 gives
			// WApp_s, the counterpart of G code 2. sG_1 accepts 20 to 24.
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/WApp_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/WApp_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_1").transform);
			set_position ();
		}
		if(sche_month_S[0] == 21){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Fan_meeting_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Fan_meeting_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_1").transform);
			set_position ();
		}
		if(sche_month_S[0] == 22){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Autograph_session_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Autograph_session_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_1").transform);
			set_position ();
		}
		if(sche_month_S[0] == 23){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/FcountDwon_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/FcountDwon_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_1").transform);
			set_position ();
		}
		if(sche_month_S[0] == 24){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/visible_radio_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/visible_radio_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_1").transform);
			set_position ();
		}
		//9-9
		if(sche_month_S[1] == 20){
			// sG_2 accepts every code from 20 to 29, covering all of sG_1's codes and the first
			// five of sG_3's.
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/WApp_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/WApp_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_2").transform);
			set_position ();
		}
		if(sche_month_S[1] == 21){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Fan_meeting_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Fan_meeting_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_2").transform);
			set_position ();
		}
		if(sche_month_S[1] == 22){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Autograph_session_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Autograph_session_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_2").transform);
			set_position ();
		}
		if(sche_month_S[1] == 23){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/FcountDwon_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/FcountDwon_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_2").transform);
			set_position ();
		}
		if(sche_month_S[1] == 24){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/visible_radio_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/visible_radio_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_2").transform);
			set_position ();
		}
		// Code 25 is the first sG_2 code that sG_1 does not check.
		if(sche_month_S[1] == 25){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/first_pitch_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/first_pitch_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_2").transform);
			set_position ();
		}
		if(sche_month_S[1] == 26){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Radio_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Radio_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_2").transform);
			set_position ();
		}
		if(sche_month_S[1] == 27){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Knowing_sis_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Knowing_sis_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_2").transform);
			set_position ();
		}
		if(sche_month_S[1] == 28){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Beverage_CF_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Beverage_CF_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_2").transform);
			set_position ();
		}
		if(sche_month_S[1] == 29){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Drama_shooting_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Drama_shooting_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_2").transform);
			set_position ();
		}
		//9-10
		if(sche_month_S[2] == 25){
			// sG_3 accepts codes 25 to 33.
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/first_pitch_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/first_pitch_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_3").transform);
			set_position ();
		}
		if(sche_month_S[2] == 26){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Radio_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Radio_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_3").transform);
			set_position ();
		}
		if(sche_month_S[2] == 27){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Knowing_sis_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Knowing_sis_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_3").transform);
			set_position ();
		}
		if(sche_month_S[2] == 28){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Beverage_CF_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Beverage_CF_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_3").transform);
			set_position ();
		}
		if(sche_month_S[2] == 29){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Drama_shooting_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Drama_shooting_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_3").transform);
			set_position ();
		}
		if(sche_month_S[2] == 30){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Audiostar_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Audiostar_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_3").transform);
			set_position ();
		}
		if(sche_month_S[2] == 31){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Cinematography_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Cinematography_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_3").transform);
			set_position ();
		}
		// As with the G-side card, the space inside this path is part of the asset name that Load
		// must find.
		if(sche_month_S[2] == 32){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Mobile_phone CF_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Mobile_phone CF_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_3").transform);
			set_position ();
		}
		// Code 33 is the highest code sG_3 accepts; 30 to 33 appear in no other S slot.
		if(sche_month_S[2] == 33){
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/Running_woman_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/Running_woman_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_3").transform);
			set_position ();
		}

	//9-12
		if(sche_month_S[3] == 34){
			// sG_4 has a single accepted code, 34, which appears in no other slot; any other value
			// leaves it empty.
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHEDULE/AwardCeremonyMC_s");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/SCHEDULE/AwardCeremonyMC_s"));
			Main_controll._child.transform.SetParent (GameObject.Find("sG_4").transform);
			set_position ();
		}
		// Runs after every card has been placed. Moving panel_group to the end of its parent's
		// child list makes it draw after its earlier UI siblings, and so on top of them.
		// panel_group must refer to a live object or this line throws.
		panel_group.transform.SetAsLastSibling ();
	}

}
