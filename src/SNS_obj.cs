/*
 * Fills one list entry's icon, title, level label and info line from its GameObject name, its
 * saved level and the current language. On Start, data() reloads the language code into the static
 * setting_controll.lang_int and calls CustomProcess_2 on the "Text_cont" object's text_controll.
 * It then parses the object name and runs one of four near-identical branches. Each branch loads
 * its own sprite, title row and level key, then builds SNS_info_t from text_controll.data rows
 * indexed by lang_int, so the word order of that line depends on the language code.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SNS_obj : MonoBehaviour {
	// Use this for initialization
	void Start () {
		data();
	}
	public void data(){ //data Function
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // Runs before any text_controll.data lookup in this method; data() is public, so calling
        // it again refreshes the entry with the current language and saved level.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

		// The name needs at least three '/'-separated parts. Part 1 picks the branch (0 to 3) and
		// part 2 is appended to the level key. Example: "x/2/5" runs branch 2 and reads
		// "SNS_Twi_Lv5". A non-numeric part 1 makes int.Parse throw, and a name with only two
		// parts throws when Obj_Name[2] is read. A number outside 0..3 changes nothing.
		Obj_Name = name.Split ('/');
		SNS_N_pv = Obj_Name[1];
		if(int.Parse(SNS_N_pv) == 0){
			SNS_Img.sprite = Resources.Load<Sprite>("icon_107") as Sprite;
			SNS_Title_t.text = string.Format ("{0}", text_controll.data [140] [setting_controll.lang_int]);
			// Defaults to level 1 when this entry has no saved level. Levels of 10 or more show
			// "Lv.MAX", and lower ones show the number, e.g. level 7 gives "Lv.7".
			SNS_Insta_Lv = PlayerPrefs.GetInt ("SNS_Insta_Lv"+Obj_Name[2], 1);
			if(SNS_Insta_Lv >= 10) {
				SNS_Lv_t.text = string.Format ("Lv.MAX");
			}
			if(SNS_Insta_Lv < 10){
				SNS_Lv_t.text = string.Format ("Lv.{0}", SNS_Insta_Lv);
			}
			// The percentage equals the level, so level 7 is shown as 7%; the multiplication only
			// converts it to float.
			SNS_Insta_per = SNS_Insta_Lv * 1.0f;
			// Languages "1" and "4" to "7" put row 714 before the percentage and row 713 after it.
			// "2" and "3" lead with the percentage and join rows 713 and 714 with no space. Any
			// other code leaves SNS_info_t untouched. The trailing 1 is a literal and is not
			// derived from the level.
			if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6" | setting_controll.lang_int == "7") {
				SNS_info_t.text = string.Format ("{0} {1}% {2} : {3} {4} {5}", text_controll.data [714] [setting_controll.lang_int], SNS_Insta_per, (text_controll.data [713] [setting_controll.lang_int]), text_controll.data[138][setting_controll.lang_int], 1, text_controll.data [712] [setting_controll.lang_int]);
			}
			if (setting_controll.lang_int == "2") {
				SNS_info_t.text = string.Format ("{0}% {1}{2} : {3} {4} {5}", SNS_Insta_per, (text_controll.data [713] [setting_controll.lang_int]), text_controll.data [714] [setting_controll.lang_int], text_controll.data[138][setting_controll.lang_int], 1, text_controll.data [712] [setting_controll.lang_int]);
			}
			if (setting_controll.lang_int == "3") {
				SNS_info_t.text = string.Format ("{0}% {1}{2} : {3} {4} {5}", SNS_Insta_per, (text_controll.data [713] [setting_controll.lang_int]), text_controll.data [714] [setting_controll.lang_int], text_controll.data[138][setting_controll.lang_int], 1, text_controll.data [712] [setting_controll.lang_int]);
			}
		}
		if(int.Parse(SNS_N_pv) == 1){
			SNS_Img.sprite = Resources.Load<Sprite>("icon_108") as Sprite;
			SNS_Title_t.text = string.Format ("{0}", text_controll.data [141][setting_controll.lang_int]);
			// Follows the same pattern as branch 0 with its own key, sprite and title row; its
			// info line uses rows 131 and 715 around the literal 100.
			SNS_Face_Lv = PlayerPrefs.GetInt ("SNS_Face_Lv"+Obj_Name[2], 1);
			if(SNS_Face_Lv >= 10) {
				SNS_Lv_t.text = string.Format ("Lv.MAX");
			}
			if(SNS_Face_Lv < 10){
				SNS_Lv_t.text = string.Format ("Lv.{0}", SNS_Face_Lv);
			}
			SNS_Face_per = SNS_Face_Lv * 1.0f;
			if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6" | setting_controll.lang_int == "7") {
				SNS_info_t.text = string.Format ("{0} {1}% {2} : {3} {4} {5}", text_controll.data [714] [setting_controll.lang_int], SNS_Face_per, (text_controll.data [713] [setting_controll.lang_int]), text_controll.data[131][setting_controll.lang_int], 100, text_controll.data [715] [setting_controll.lang_int]);
			}
			if (setting_controll.lang_int == "2") {
				SNS_info_t.text = string.Format ("{0}% {1}{2} : {3} {4} {5}", SNS_Face_per, (text_controll.data [713] [setting_controll.lang_int]), text_controll.data [714] [setting_controll.lang_int], text_controll.data[131][setting_controll.lang_int], 100, text_controll.data [715] [setting_controll.lang_int]);
			}
			if (setting_controll.lang_int == "3") {
				SNS_info_t.text = string.Format ("{0}% {1}{2} : {3} {4} {5}", SNS_Face_per, (text_controll.data [713] [setting_controll.lang_int]), text_controll.data [714] [setting_controll.lang_int], text_controll.data[131][setting_controll.lang_int], 100, text_controll.data [715] [setting_controll.lang_int]);
			}
		}
		if(int.Parse(SNS_N_pv) == 2){
			SNS_Img.sprite = Resources.Load<Sprite>("icon_109") as Sprite;
			SNS_Title_t.text = string.Format ("{0}", text_controll.data [142][setting_controll.lang_int]);
			// This info line has one more slot: rows 716 and 717 both come before the literal 1,
			// so these format strings use seven placeholders.
			SNS_Twi_Lv = PlayerPrefs.GetInt ("SNS_Twi_Lv"+Obj_Name[2], 1);
			if(SNS_Twi_Lv >= 10) {
				SNS_Lv_t.text = string.Format ("Lv.MAX");
			}
			if(SNS_Twi_Lv < 10){
				SNS_Lv_t.text = string.Format ("Lv.{0}", SNS_Twi_Lv);
			}
			SNS_Twi_per = SNS_Twi_Lv * 1.0f;
			if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6" | setting_controll.lang_int == "7") {
				SNS_info_t.text = string.Format ("{0} {1}% {2} : {3} {4} {5} {6}", text_controll.data [714] [setting_controll.lang_int], SNS_Twi_per, (text_controll.data [713] [setting_controll.lang_int]), text_controll.data[716][setting_controll.lang_int], text_controll.data[717][setting_controll.lang_int], 1, text_controll.data [715] [setting_controll.lang_int]);
			}
			if (setting_controll.lang_int == "2") {
				SNS_info_t.text = string.Format ("{0}% {1}{2} : {3} {4} {5} {6}", SNS_Twi_per, (text_controll.data [713] [setting_controll.lang_int]), text_controll.data [714] [setting_controll.lang_int], text_controll.data[716][setting_controll.lang_int], text_controll.data[717][setting_controll.lang_int], 1, text_controll.data [715] [setting_controll.lang_int]);
			}
			if (setting_controll.lang_int == "3") {
				SNS_info_t.text = string.Format ("{0}% {1}{2} : {3} {4} {5} {6}", SNS_Twi_per, (text_controll.data [713] [setting_controll.lang_int]), text_controll.data [714] [setting_controll.lang_int], text_controll.data[716][setting_controll.lang_int], text_controll.data[717][setting_controll.lang_int], 1, text_controll.data [715] [setting_controll.lang_int]);
			}
		}
		if(int.Parse(SNS_N_pv) == 3){
			SNS_Img.sprite = Resources.Load<Sprite>("icon_110") as Sprite;
			SNS_Title_t.text = string.Format ("{0}", text_controll.data [143][setting_controll.lang_int]);
			// Mirrors branch 1 but uses row 542 and the literal 1.
			SNS_You_Lv = PlayerPrefs.GetInt ("SNS_You_Lv"+Obj_Name[2], 1);
			if(SNS_You_Lv >= 10) {
				SNS_Lv_t.text = string.Format ("Lv.MAX");
			}
			if(SNS_You_Lv < 10){
				SNS_Lv_t.text = string.Format ("Lv.{0}", SNS_You_Lv);
			}
			SNS_You_per = SNS_You_Lv * 1.0f;
			if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6" | setting_controll.lang_int == "7") {
				SNS_info_t.text = string.Format ("{0} {1}% {2} : {3} {4} {5}", text_controll.data [714] [setting_controll.lang_int], SNS_You_per, (text_controll.data [713] [setting_controll.lang_int]), text_controll.data[542][setting_controll.lang_int], 1, text_controll.data [715] [setting_controll.lang_int]);
			}
			if (setting_controll.lang_int == "2") {
				SNS_info_t.text = string.Format ("{0}% {1}{2} : {3} {4} {5}", SNS_You_per, (text_controll.data [713] [setting_controll.lang_int]), text_controll.data [714] [setting_controll.lang_int], text_controll.data[542][setting_controll.lang_int], 1, text_controll.data [715] [setting_controll.lang_int]);
			}
			if (setting_controll.lang_int == "3") {
				SNS_info_t.text = string.Format ("{0}% {1}{2} : {3} {4}{5}", SNS_You_per, (text_controll.data [713] [setting_controll.lang_int]), text_controll.data [714] [setting_controll.lang_int], text_controll.data[542][setting_controll.lang_int], 1, text_controll.data [715] [setting_controll.lang_int]);
			}
		}
	}
}
