/*
 * Shows an update prompt popup. Start loads the language, removes the popup for languages "5" and
 * "6", shows the Android element, and fills its texts from text_controll.data rows keyed by
 * language. UpdateBtn opens the store page.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class UpdatePlz : MonoBehaviour {
	
	void Start () 
	{
		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");

		if (setting_controll.lang_int == "5" || setting_controll.lang_int == "6") 
		{
			// Destroy is deferred until the end of the frame, so the rest of Start still runs for
			// this object.
			Destroy (this.gameObject);
		}

		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();
		iphone.SetActive (false);
		and.SetActive (true);
		SetText ();
	}

	public void SetText()
	{
		Title_t.text = string.Format ("{0}" ,Convert.ToString(text_controll.data[1267][setting_controll.lang_int]));
		talk_t.text = string.Format ("{0}" ,Convert.ToString(text_controll.data[1281][setting_controll.lang_int]));
		content_t.text = string.Format ("{0}" ,Convert.ToString(text_controll.data[1282][setting_controll.lang_int]));
		btn_t.text = string.Format ("{0}" ,Convert.ToString(text_controll.data[1267][setting_controll.lang_int]));

		// Only language "1" gets the extra troubleshooting lines; other languages keep whatever
		// how_to_5 and how_to_6 already hold.
		if (setting_controll.lang_int == "1") 
		{
			how_to_5.text = string.Format ("안드로이드가 업데이트 되지 않을 시");
			how_to_6.text = string.Format ("구글플레이 '월간아이돌' 다운로드 페이지로 가서 페이지 새로고침을 해주세요. \n 혹시 새로고침이 안된다면 구글플레이스토어앱의 캐시삭제를 해주세요. \n 절대 게임을 삭제하지 마세요.");
		}
	}
	public void UpdateBtn()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.caldatix.MI");
	}

	public void btn_exit()
	{
		Destroy (this.gameObject);
	}
}
