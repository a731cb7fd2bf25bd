/*
 * Shows a short-lived popup that closes itself after two seconds unless tapped; tapping persists a
 * first-tap flag in emotion_int, spawns a Plus_fan effect, lowers fan_N by a random amount scaled
 * to the total rank and asks income_controll to refresh.
 */
using UnityEngine;

public partial class bad_controll : MonoBehaviour 
{


	void Start () {
		love_controll.emotion_int = PlayerPrefs.GetInt ("emotion_int");
		Invoke ("_destroy", 2);

		// Once emotion_int has been raised by a past tap, the tap hint stays hidden.
		if (love_controll.emotion_int > 0)
			click_text.SetActive (false);
		else
			click_text.SetActive (true);
	}

	public void btn_love()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_2 ();

		if (love_controll.emotion_int == 0) {
			love_controll.emotion_int++;
            PlayerPrefs.SetInt ("emotion_int", love_controll.emotion_int);

		}

		Main_controll._child2 = Resources.Load ("schedule/prefab/Plus_fan") as GameObject;
		Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/Plus_fan")) as GameObject;
		Main_controll._child.transform.SetParent (GameObject.Find ("Money_panel").transform);
		Main_controll._child.transform.localPosition = new Vector3 (-129, -1311, 0);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		if (0 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 500) {
			random_minus_fan = Random.Range (0,-10);
		}
		if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000) {
			random_minus_fan = Random.Range (-10,-50);
		}
		if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000) {
			random_minus_fan = Random.Range (-50,-100);
		}
		if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000) {
			random_minus_fan = Random.Range (-100,-500);
		}
		// This range overlaps the previous one, so a rank of 2000000 matches both and the later
		// assignment wins.
		if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000) {
			random_minus_fan = Random.Range (-500,-1000);
		}
		if (10000000 <= schedule_controll.test_tatal_rank) {
			random_minus_fan = Random.Range (-1000,-2000);
		}


		bad_check ++;

		// Fans are only reduced when fan_N is positive.
		if (fan_N <= 0) {
			
		} else {
			fan_N += random_minus_fan;
		}



		income_controll.fan_N_repeat ();



		_destroy ();
	}

	public void _destroy()
	{
		Destroy (gameObject);
	}
}
