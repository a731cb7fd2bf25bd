/*
 * Short-lived number pop-ups. One shows bad_controll.random_minus_fan, red when above 0 and white
 * otherwise. The other shows the last click payout with a plus sign and the G_text suffix. Each
 * removes itself after one second.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class plus_bad_controll : MonoBehaviour {
	
	void Start (){

		if (bad_controll.random_minus_fan > 0){
			plus_text.GetComponent< Text >().color = new Color32(255, 0, 0, 255);
			plus_text.text = string.Format("{0:n0}" , bad_controll.random_minus_fan);	
		}
		if (bad_controll.random_minus_fan <= 0){
			plus_text.GetComponent< Text >().color = new Color32(255, 255, 255, 255);
			plus_text.text = string.Format("{0:n0}" , bad_controll.random_minus_fan);	
		}
		Destroy(gameObject,1f);	

	}

}

public partial class plus_money_controll : MonoBehaviour {
	
	void Start (){
		plus_text.text = string.Format("+{0:n0}{1}" , love_controll.click_income_money, text_controll.G_text);
		Destroy(gameObject,1f);	
	}

}
