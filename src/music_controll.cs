/*
 * Handles a reward bubble during a schedule. It pays out once, either on the player's click or
 * automatically after two seconds when the auto buff is on; otherwise it disappears after two
 * seconds. btn_love spawns the money pop-up and an optional font pop-up, sets
 * love_controll.click_income_money from the current schedule's experience tier, adds that amount
 * to the income totals and destroys the bubble.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class music_controll : MonoBehaviour {
	
	void Start (){

		love_controll.emotion_int = PlayerPrefs.GetInt("emotion_int");	

		if (shop_controll.BUFF_AUTO == 1){
			Invoke("btn_love", 2f);
		}
		else{
			Invoke("_destroy", 2f);
		}
		// emotion_int becomes 1 on the first payout and is saved, so the click hint shows only
		// until the player has been paid once.
		if (love_controll.emotion_int>0){
			click_text.SetActive(false);
		}
		else{
			click_text.SetActive(true);
		}
	}

	public void btn_love () {

		GameObject.Find("BGM_cont").GetComponent< audio_controll >().coin();
		if (love_controll.emotion_int==0){
			love_controll.emotion_int+=1;
			PlayerPrefs.SetInt("emotion_int",love_controll.emotion_int);
		}

		if (GameObject.Find("pre_WApp(Clone)")){
			Main_controll._child2 = (GameObject) Resources.Load("schedule/prefab/plus_font");
			Main_controll._child = (GameObject) Instantiate(Resources.Load("schedule/prefab/plus_font"));
			Main_controll._child.transform.SetParent(GameObject.Find("pre_WApp(Clone)").transform);
			Main_controll._child.transform.localPosition = new Vector3(194f,-507f,0f);
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}

		Main_controll._child2 = (GameObject) Resources.Load("schedule/prefab/Plus_money");
		// Instantiate does not run Start at once, so a Start on this pop-up that reads
		// click_income_money sees the amount set further down.
		Main_controll._child = (GameObject) Instantiate(Resources.Load("schedule/prefab/Plus_money"));
		Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
		Main_controll._child.transform.localPosition = new Vector3(672f,-1311,0f);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		love_check += 1;
		pre_Autograph_session.gift_sco += 1;

		// The tiers depend on the current schedule's experience, and each random range excludes
		// its top. Up to 25 pays 1,000 to 3,000, above 25 up to 50 pays 10,000 to 39,000, and so
		// on, up to 10,000,000 to 39,999,000 above 300. The tests don't overlap, so only one of
		// them sets the amount.
		if (schedule_controll.sche_exp[schedule_controll.now_sche_int]<=25){
			int rand_1_1 = Random.Range(1, 4);
			love_controll.click_income_money = rand_1_1*1000;
		}
		if (schedule_controll.sche_exp[schedule_controll.now_sche_int]>25 && schedule_controll.sche_exp[schedule_controll.now_sche_int]<=50){
			int rand_2_1 = Random.Range(10, 40);
			love_controll.click_income_money = rand_2_1*1000;
		}
		if (schedule_controll.sche_exp[schedule_controll.now_sche_int]>50 && schedule_controll.sche_exp[schedule_controll.now_sche_int]<=100){
			int rand_3_1 = Random.Range(100, 400);
			love_controll.click_income_money = rand_3_1*1000;
		}
		if (schedule_controll.sche_exp[schedule_controll.now_sche_int]>100 && schedule_controll.sche_exp[schedule_controll.now_sche_int]<=300){
			int rand_4_1 = Random.Range(1000, 4000);
			love_controll.click_income_money = rand_4_1*1000;
		}
		if (schedule_controll.sche_exp[schedule_controll.now_sche_int]>300){
			int rand_5_1 = Random.Range(10000, 40000);
			love_controll.click_income_money = rand_5_1*1000;
		}
		income_controll.in_sche_click_earn += love_controll.click_income_money;
		income_controll.income_long += love_controll.click_income_money;
		income_controll.living_repeat();
		_destroy();

	}

	public void _destroy () {
		Destroy(gameObject);
	}

}
